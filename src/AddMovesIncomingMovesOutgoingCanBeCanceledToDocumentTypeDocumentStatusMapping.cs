/*
 * Adds three boolean flag columns to the DocumentTypeDocumentStatusMappings table and removes them
 * on rollback. EF Core runs Up when this migration is applied and Down when it is reverted,
 * ordering it among AppDbContext's migrations by the id in the Migration attribute.
 */
namespace Migrations.SqlServer.Data.Migrations;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Shared.Data.DbContexts;

/// <inheritdoc />
[DbContext(typeof(AppDbContext))]
[Migration("20250710120100_AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping")]
public partial class AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping
: Migration
{
    public AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping()
    {
    }

    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is non-nullable with a default of false, so rows already in the table get
        // false instead of breaking the NOT NULL rule.
        migrationBuilder.AddColumn<bool>(
            name: "MovesIncoming",
            table: "DocumentTypeDocumentStatusMappings",
            type: "bit",
            nullable: false,
            defaultValue: false);

        migrationBuilder.AddColumn<bool>(
            name: "MovesOutgoing",
            table: "DocumentTypeDocumentStatusMappings",
            type: "bit",
            nullable: false,
            defaultValue: false);

        // Like the two columns above, this flag starts as false on every existing mapping.
        migrationBuilder.AddColumn<bool>(
            name: "CanBeCanceled",
            table: "DocumentTypeDocumentStatusMappings",
            type: "bit",
            nullable: false,
            defaultValue: false);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the columns discards any values set since Up ran, and reapplying Up brings them
        // back only as false.
        migrationBuilder.DropColumn(
            name: "MovesIncoming",
            table: "DocumentTypeDocumentStatusMappings");

        migrationBuilder.DropColumn(
            name: "MovesOutgoing",
            table: "DocumentTypeDocumentStatusMappings");

        migrationBuilder.DropColumn(
            name: "CanBeCanceled",
            table: "DocumentTypeDocumentStatusMappings");
    }
}
