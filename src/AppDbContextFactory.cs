using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Migrations;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Data;

/// <summary>
/// The start that dotnet-ef calls to create <see cref="AppDbContext"/> on SQL Server. The
/// connection string points at a SQL Server on this machine; dotnet-ef's --connection replaces it.
/// </summary>
public class AppDbContextFactory : IDesignTimeDbContextFactory<AppDbContext>
{
    public AppDbContext CreateDbContext(string[] args)
    {
        var options = new DbContextOptionsBuilder<AppDbContext>()
            .UseSqlServer("Server=localhost;Database=AppDb;Integrated Security=true;TrustServerCertificate=true")
            .ReplaceService<IMigrationsSqlGenerator, FullTextMigrationsSqlGenerator>()
            .Options;

        return new AppDbContext(options);
    }
}
