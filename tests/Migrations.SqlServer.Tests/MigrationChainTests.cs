/*
 * Checks the SQL Server migration chain as a whole. Ids fixes the expected order, and each
 * migration is scripted against its predecessor in both directions. The test replays every Up
 * operation in order to confirm that each table exists before a migration touches it. NewContext
 * and CreateMigration are also used by FullTextIndexTests, so the context setup is shared by both
 * test classes.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Migrations.SqlServer.Data;
using Shared.Data.DbContexts;

namespace Migrations.SqlServer.Tests;

public class MigrationChainTests
{
    /// <summary>
    /// Must list every migration in the assembly in the order EF applies them, which is ordinal
    /// order of the timestamp-prefixed ids. A new migration that is not appended here fails
    /// EfFindsTheTwelveMigrationsInIdOrder.
    /// </summary>
    private static readonly string[] Ids =
    [
        "20250328065447_InitialMigration",
        "20250404150350_UpdateTerminalsTerminalType",
        "20250404150444_MakeTerminalTypeIdNonNullableInTerminal",
        "20250506153802_RenameEggTransportTerminalScreen",
        "20250513144201_AddIsSystemBaseUnitToUOM",
        "20250515090902_CreateTerminalStateTable",
        "20250620145256_AddNumTracksAndNumLanesToEggGrader",
        "20250701153004_AddHasAccumulatorToEggGrader",
        "20250710120000_AddHasQualityControlToProduct",
        "20250710120100_AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping",
        "20250710120200_RemoveSuppliesEggsFromSupplier",
        "20250710120300_RenameAlowEditToAllowEditInDocumentTypeDocumentStatusMapping",
    ];

    /// <summary>
    /// Each call builds a fresh context through the factory with no arguments; callers own and
    /// dispose it.
    /// </summary>
    internal static AppDbContext NewContext() => new AppDbContextFactory().CreateDbContext([]);

    internal static Migration CreateMigration(AppDbContext context, string id)
    {
        var assembly = context.GetService<IMigrationsAssembly>();
        // The Migrations indexer throws for an unknown id. The migration is created for the
        // context's active provider, so provider-specific operations such as SQL Server
        // annotations are included.
        return assembly.CreateMigration(assembly.Migrations[id], context.Database.ProviderName!);
    }

    [Fact]
    public void EfFindsTheTwelveMigrationsInIdOrder()
    {
        using var context = NewContext();

        // Exact sequence equality, so a missing, extra or reordered migration all fail.
        Assert.Equal(Ids, context.Database.GetMigrations());
    }

    [Theory]
    [InlineData(0, "CREATE TABLE [EggGraders] (", null)]
    [InlineData(1, "EXEC sp_rename N'[Terminals].[TerminalType]', N'TerminalTypeId', 'COLUMN';",
        "EXEC sp_rename N'[Terminals].[TerminalTypeId]', N'TerminalType', 'COLUMN';")]
    [InlineData(2, "ALTER TABLE [Terminals] ALTER COLUMN [TerminalTypeId] bigint NOT NULL;",
        "ALTER TABLE [Terminals] ALTER COLUMN [TerminalTypeId] bigint NULL;")]
    [InlineData(3, "ALTER TABLE [EggTransportTerminalScreens] ADD CONSTRAINT [PK_EggTransportTerminalScreens] PRIMARY KEY ([Id]);",
        "ALTER TABLE [EggTransportTerminalScreen] ADD CONSTRAINT [PK_EggTransportTerminalScreen] PRIMARY KEY ([Id]);")]
    [InlineData(4, "ALTER TABLE [UOMs] ADD [IsSystemBaseUnit] bit NOT NULL DEFAULT CAST(0 AS bit);",
        "ALTER TABLE [UOMs] DROP COLUMN [IsSystemBaseUnit];")]
    [InlineData(5, "CREATE TABLE [TerminalStates] (", "DROP TABLE [TerminalStates];")]
    [InlineData(6, "ALTER TABLE [EggGraders] ADD [NumTracks] int NOT NULL DEFAULT 0;",
        "ALTER TABLE [EggGraders] DROP COLUMN [NumTracks];")]
    [InlineData(7, "ALTER TABLE [EggGraders] ADD [HasAccumulator] bit NOT NULL DEFAULT CAST(0 AS bit);",
        "ALTER TABLE [EggGraders] DROP COLUMN [HasAccumulator];")]
    [InlineData(8, "ALTER TABLE [Products] ADD [HasQualityControl] bit NOT NULL DEFAULT CAST(0 AS bit);",
        "ALTER TABLE [Products] DROP COLUMN [HasQualityControl];")]
    [InlineData(9, "ALTER TABLE [DocumentTypeDocumentStatusMappings] ADD [CanBeCanceled] bit NOT NULL DEFAULT CAST(0 AS bit);",
        "ALTER TABLE [DocumentTypeDocumentStatusMappings] DROP COLUMN [CanBeCanceled];")]
    [InlineData(10, "ALTER TABLE [Suppliers] DROP COLUMN [SuppliesEggs];",
        "ALTER TABLE [Suppliers] ADD [SuppliesEggs] bit NOT NULL DEFAULT CAST(0 AS bit);")]
    [InlineData(11, "EXEC sp_rename N'[DocumentTypeDocumentStatusMappings].[AlowEdit]', N'AllowEdit', 'COLUMN';",
        "EXEC sp_rename N'[DocumentTypeDocumentStatusMappings].[AllowEdit]', N'AlowEdit', 'COLUMN';")]
    public void EachMigrationScriptsItsUpAndItsDown(int index, string up, string? down)
    {
        using var context = NewContext();
        var migrator = context.GetService<IMigrator>();
        // Migration.InitialDatabase stands for the empty database, so index 0 scripts the initial
        // migration from nothing. For example, index 2 scripts from UpdateTerminalsTerminalType to
        // MakeTerminalTypeIdNonNullableInTerminal.
        var previous = index == 0 ? Migration.InitialDatabase : Ids[index - 1];

        // GenerateScript(from, to) with to later than from yields the Up SQL.
        Assert.Contains(up, migrator.GenerateScript(previous, Ids[index]));
        // A null down skips the revert check, which only the initial migration uses.
        if (down != null)
        {
            // With the arguments reversed, the script reverts the migration, so it must contain
            // the Down SQL.
            Assert.Contains(down, migrator.GenerateScript(Ids[index], previous));
        }
    }

    [Fact]
    public void EveryTableThatAMigrationChangesExistsByThen()
    {
        using var context = NewContext();
        // Holds the names of tables that exist at the current point of the replay; schemas are
        // ignored.
        var tables = new HashSet<string>();

        foreach (var id in Ids)
        {
            foreach (var operation in CreateMigration(context, id).UpOperations)
            {
                switch (operation)
                {
                    case CreateTableOperation create:
                        tables.Add(create.Name);
                        break;
                    case RenameTableOperation rename:
                        // Remove returns false when the old name is unknown, so one call both
                        // checks for the table and forgets its old name.
                        Assert.True(tables.Remove(rename.Name), $"{id} renames {rename.Name}, which doesn't exist");
                        // The new name is added so that later migrations can refer to the table by
                        // it.
                        tables.Add(rename.NewName!);
                        break;
                    case DropTableOperation drop:
                        Assert.True(tables.Remove(drop.Name), $"{id} drops {drop.Name}, which doesn't exist");
                        break;
                    // This interface case sits after the specific table operations so they match
                    // their own cases first. Operations that match no case, such as raw SQL, are
                    // not checked.
                    case ITableMigrationOperation change:
                        Assert.True(tables.Contains(change.Table), $"{id} changes {change.Table}, which doesn't exist");
                        break;
                }
            }
        }
    }
}
