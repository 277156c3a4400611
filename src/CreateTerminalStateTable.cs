#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Shared.Data.DbContexts.AppDbContext))]
    [Migration("20250515090902_CreateTerminalStateTable")]
    public partial class CreateTerminalStateTable : Migration
    {
    }
}
