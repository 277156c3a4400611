#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data.Migrations
{
    /// <inheritdoc />
    public partial class RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping : Migration
    {
    }
}
