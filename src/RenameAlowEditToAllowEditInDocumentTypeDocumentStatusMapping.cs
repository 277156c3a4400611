#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(AppDbContext))]
    [Migration("20250710120300_RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping")]
    public partial class RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "AlowEdit",
                table: "DocumentTypeDocumentStatusMappings",
                newName: "AllowEdit");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                name: "AllowEdit",
                table: "DocumentTypeDocumentStatusMappings",
                newName: "AlowEdit");
        }
    }
}
