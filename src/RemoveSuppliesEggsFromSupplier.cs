/*
 * Schema migration for AppDbContext that removes the SuppliesEggs column from the Suppliers table
 * on upgrade and re-creates it as a non-null bit on rollback.
 */
namespace Migrations.SqlServer.Data.Migrations;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250710120200_RemoveSuppliesEggsFromSupplier")]
public partial class RemoveSuppliesEggsFromSupplier : Migration
{
    public RemoveSuppliesEggsFromSupplier()
    {
    }

    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Dropping the column deletes every row's stored value, so Down can re-create the column
        // but not restore the old data.
        migrationBuilder.DropColumn(
            name: "SuppliesEggs",
            table: "Suppliers");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The column is not nullable, so existing rows need defaultValue false to be filled in
        // when rolling back.
        migrationBuilder.AddColumn<bool>(
            name: "SuppliesEggs",
            table: "Suppliers",
            type: "bit",
            nullable: false,
            defaultValue: false);
    }
}
