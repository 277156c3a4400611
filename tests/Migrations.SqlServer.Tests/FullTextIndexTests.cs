/*
 * Tests how the SQL Server generator handles indexes marked for full-text in the initial
 * migration. Each test builds a context, instantiates the initial migration through
 * MigrationChainTests, and inspects its Up operations or the SQL generated from them. The tests
 * check three things: annotated indexes are merged into one full-text index per table, the catalog
 * is created before that index, and only the full-text statements bypass the migration
 * transaction.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;

namespace Migrations.SqlServer.Tests;

public class FullTextIndexTests
{
    /// <summary>
    /// Must match an entry in MigrationChainTests.Ids, since the migration is looked up by this
    /// exact id.
    /// </summary>
    private const string Initial = "20250328065447_InitialMigration";

    /// <summary>
    /// The context is disposed on return, but the operation list is still usable because it was
    /// built before disposal.
    /// </summary>
    private static IReadOnlyList<MigrationOperation> InitialOperations()
    {
        using var context = MigrationChainTests.NewContext();
        return MigrationChainTests.CreateMigration(context, Initial).UpOperations;
    }

    /// <summary>
    /// Keeps only index operations whose "SqlServer:TextIndexing" annotation equals "Full". A
    /// missing or non-string annotation yields null and is excluded.
    /// </summary>
    private static List<CreateIndexOperation> FullTextIndexes() =>
        InitialOperations().OfType<CreateIndexOperation>()
            .Where(index => index["SqlServer:TextIndexing"] as string == "Full")
            .ToList();

    [Fact]
    public void AnnotatedIndexesGoIntoOneFullTextIndexATable()
    {
        using var context = MigrationChainTests.NewContext();
        // Scripts the whole initial migration from an empty database as a single SQL string.
        var script = context.GetService<IMigrator>().GenerateScript(Migration.InitialDatabase, Initial);

        // No annotated index may also appear as an ordinary index under its own name.
        Assert.All(FullTextIndexes(), index => Assert.DoesNotContain($"CREATE INDEX [{index.Name}]", script));
        var create = "CREATE FULLTEXT INDEX ON [Analyses] ([Report_Text]) KEY INDEX [PK_Analyses];";
        // Checking line starts catches a second CREATE FULLTEXT INDEX on Analyses. Exactly one
        // such line means Report_Text and Metadata_StatusPage were merged into one index, with the
        // second column added by ALTER.
        Assert.Single(script.Split('\n'), line => line.StartsWith("CREATE FULLTEXT INDEX ON [Analyses]"));
        Assert.Contains(create, script);
        Assert.Contains("ALTER FULLTEXT INDEX ON [Analyses] ADD ([Metadata_StatusPage]);", script);
        // IndexOf returns -1 when the catalog statement is missing, so a lower bound of 0 checks
        // that it exists, and an upper bound of the CREATE position checks that it comes first.
        Assert.InRange(
            script.IndexOf("CREATE FULLTEXT CATALOG [FullTextCatalog] AS DEFAULT;"), 0, script.IndexOf(create));
    }

    [Fact]
    public void OnlyTheFullTextCommandsRunOutsideTheTransaction()
    {
        using var context = MigrationChainTests.NewContext();
        // Generates per-command SQL rather than one script, so each command's
        // TransactionSuppressed flag can be read.
        var commands = context.GetService<IMigrationsSqlGenerator>().Generate(InitialOperations());

        var fullText = commands.Where(command => command.CommandText.Contains("FULLTEXT")).ToList();
        // Expects one more FULLTEXT command than annotated indexes; for example, two annotated
        // indexes must yield three commands.
        Assert.Equal(FullTextIndexes().Count + 1, fullText.Count);
        // Full-text DDL cannot run inside a user transaction on SQL Server, so each of these
        // commands must suppress the migration transaction. The command text is passed as the
        // failure message.
        Assert.All(fullText, command => Assert.True(command.TransactionSuppressed, command.CommandText));
        Assert.All(
            commands.Except(fullText),
            command => Assert.False(command.TransactionSuppressed, command.CommandText));
        // Confirms that a non-annotated index on the same table is still emitted as an ordinary
        // CREATE INDEX, so the Except set above is not empty.
        Assert.Contains(commands, command => command.CommandText.StartsWith("CREATE INDEX [IX_Analyses_Report_Code]"));
    }

    [Fact]
    public void EveryIndexNamesAColumnOfItsTable()
    {
        var operations = InitialOperations();
        // ToDictionary throws on two created tables with the same name, since the schema is not
        // part of the key.
        var columns = operations.OfType<CreateTableOperation>()
            .ToDictionary(table => table.Name, table => table.Columns.Select(column => column.Name).ToHashSet());

        // Looking up columns[index.Table] throws if an index targets a table that this migration
        // does not create, which also fails the test. Assert.Subset checks that every indexed
        // column is declared on its table.
        Assert.All(
            operations.OfType<CreateIndexOperation>(),
            index => Assert.Subset(columns[index.Table], index.Columns.ToHashSet()));
    }
}
