using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250506153802_RenameEggTransportTerminalScreen")]
    public partial class RenameEggTransportTerminalScreen : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_EggTransportTerminalScreen",
                table: "EggTransportTerminalScreen");

            migrationBuilder.RenameTable(
                name: "EggTransportTerminalScreen",
                newName: "EggTransportTerminalScreens");

            migrationBuilder.AddPrimaryKey(
                name: "PK_EggTransportTerminalScreens",
                table: "EggTransportTerminalScreens",
                column: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropPrimaryKey(
                name: "PK_EggTransportTerminalScreens",
                table: "EggTransportTerminalScreens");

            migrationBuilder.RenameTable(
                name: "EggTransportTerminalScreens",
                newName: "EggTransportTerminalScreen");

            migrationBuilder.AddPrimaryKey(
                name: "PK_EggTransportTerminalScreen",
                table: "EggTransportTerminalScreen",
                column: "Id");
        }
    }
}
