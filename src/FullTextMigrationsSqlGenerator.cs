using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Update;

namespace Migrations.SqlServer.Data;

/// <summary>
/// Reads the SqlServer:TextIndexing annotations that the migrations set on their indexes: an index
/// marked "Full" becomes columns of its table's full-text index instead of an ordinary index.
/// Every other index goes to EF Core's SQL Server generator unchanged.
/// </summary>
public class FullTextMigrationsSqlGenerator(
    MigrationsSqlGeneratorDependencies dependencies,
    ICommandBatchPreparer commandBatchPreparer)
    : SqlServerMigrationsSqlGenerator(dependencies, commandBatchPreparer)
{
    // SQL Server allows one full-text index a table; these tables got theirs from this generator.
    private readonly HashSet<string> _fullTextIndexedTables = [];

    /// <inheritdoc />
    protected override void Generate(
        CreateIndexOperation operation,
        IModel? model,
        MigrationCommandListBuilder builder,
        bool terminate = true)
    {
        if (operation["SqlServer:TextIndexing"] as string != "Full")
        {
            base.Generate(operation, model, builder, terminate);
            return;
        }

        var sql = Dependencies.SqlGenerationHelper;
        var table = sql.DelimitIdentifier(operation.Table, operation.Schema);
        var columns = string.Join(
            ", ",
            ((IEnumerable<string>)operation["SqlServer:TextIndexingPropertyList"]!).Select(c => sql.DelimitIdentifier(c)));

        // Full-text DDL is refused inside a user transaction, so each command runs outside one.
        if (_fullTextIndexedTables.Count == 0)
        {
            builder
                .Append("IF NOT EXISTS (SELECT * FROM sys.fulltext_catalogs WHERE is_default = 1) CREATE FULLTEXT CATALOG ")
                .Append(sql.DelimitIdentifier("FullTextCatalog"))
                .Append(" AS DEFAULT")
                .AppendLine(sql.StatementTerminator)
                .EndCommand(suppressTransaction: true);
        }

        if (_fullTextIndexedTables.Add(table))
        {
            builder.Append($"CREATE FULLTEXT INDEX ON {table} ({columns}) KEY INDEX {sql.DelimitIdentifier("PK_" + operation.Table)}");
        }
        else
        {
            builder.Append($"ALTER FULLTEXT INDEX ON {table} ADD ({columns})");
        }

        builder
            .AppendLine(sql.StatementTerminator)
            .EndCommand(suppressTransaction: true);
    }
}
