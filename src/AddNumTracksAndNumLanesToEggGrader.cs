/*
 * Adds two required integer columns, NumLanes and NumTracks, to the EggGraders table, and Down
 * drops them again to reverse it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250620145256_AddNumTracksAndNumLanesToEggGrader")]
    public partial class AddNumTracksAndNumLanesToEggGrader : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL, so existing grader rows need a value; defaultValue fills
            // them with 0.
            migrationBuilder.AddColumn<int>(
                name: "NumLanes",
                table: "EggGraders",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "NumTracks",
                table: "EggGraders",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any lane and track counts stored since Up ran, so
            // rolling back then migrating again leaves every row at 0.
            migrationBuilder.DropColumn(
                name: "NumLanes",
                table: "EggGraders");

            migrationBuilder.DropColumn(
                name: "NumTracks",
                table: "EggGraders");
        }
    }
}
