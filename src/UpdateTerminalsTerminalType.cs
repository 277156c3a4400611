/*
 * Renames the Terminals column TerminalType to TerminalTypeId when applied, and back when
 * reverted. Because it renames rather than drops and re-adds, the column's existing values survive
 * in both directions.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class UpdateTerminalsTerminalType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // On SQL Server this becomes the sp_rename call that MigrationChainTests checks for
            // the second migration in the chain.
            migrationBuilder.RenameColumn(
                name: "TerminalType",
                table: "Terminals",
                newName: "TerminalTypeId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This must be the exact inverse of Up, so that scripting from this migration back to
            // InitialMigration restores the name the later migrations do not expect.
            migrationBuilder.RenameColumn(
                name: "TerminalTypeId",
                table: "Terminals",
                newName: "TerminalType");
        }
    }
}
