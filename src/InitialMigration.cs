/*
 * Builds the starting SQL Server schema for AppDbContext. Up first creates every table, then adds
 * single-column indexes to those tables. Each table has a bigint identity Id as its primary key.
 * Most tables repeat one block of Metadata_ columns plus one result group whose columns are
 * prefixed Report_, Submission_, Review_ or Transcription_. A few tables hold only an Id or one
 * extra column. The index calls have to come after the table calls because each one names a table
 * created earlier in Up. Among the tables themselves, order does not matter, because this
 * migration declares no foreign keys between them. No index is declared unique, so duplicate
 * codes, titles and user names are all accepted.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Shared.Data.DbContexts;

#nullable disable

namespace Migrations.SqlServer.Data.Migrations
{
    [DbContext(typeof(AppDbContext))]
    [Migration("20250328065447_InitialMigration")]
    public partial class InitialMigration : Migration
    {
        /// <summary>
        /// Applying the migration runs this method. It issues every CreateTable operation first and
        /// every CreateIndex operation after that, so each index finds its table and column already
        /// in place. If an index call were moved above the CreateTable it depends on, applying the
        /// migration would fail on a missing table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Analyses is the first of the work-item tables, which carry the Metadata_ columns
            // followed by a Report_ group. The prefixes split one row into two groups of columns,
            // and nothing here links either group to a second table. Metadata_Title is
            // nvarchar(450): 450 two-byte characters come to 900 bytes, which keeps it within SQL
            // Server's index key size. Metadata_Passed and Report_IsCorrect are nullable bits, so
            // each holds true, false or null. Metadata_CreatedAt, Metadata_ResultedAt and
            // Report_SubmittedAt are required, so every insert must supply them even while Passed
            // is still null.
            migrationBuilder.CreateTable(
                name: "Analyses",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key covers Id alone and, by SQL Server's default, is clustered,
                    // so rows are stored in rising Id order. With the identity seed 1 and
                    // increment 1, the first insert gets Id 1 and the next gets 2. An insert that
                    // is rolled back still uses up its number, so gaps in the sequence can appear.
                    table.PrimaryKey("PK_Analyses", x => x.Id);
                });

            // Classifications lists the Transcription_ group before the Metadata_ columns, and its
            // columns match the Transcriptions table below exactly. TranscriptionSchemaId is a
            // nullable bigint, and this migration declares no foreign key for it, so the database
            // accepts null or any number there. Transcription_State is a required int, so every
            // insert must give it a value. Transcription_Results and Transcription_SchemaTitle are
            // required nvarchar(max) columns.
            migrationBuilder.CreateTable(
                name: "Classifications",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TranscriptionSchemaId = table.Column<long>(type: "bigint", nullable: true),
                    Transcription_SchemaTitle = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Transcription_Results = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Transcription_State = table.Column<int>(type: "int", nullable: false),
                    Transcription_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Transcription_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Transcription_IsCorrect = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true)
                },
                constraints: table =>
                {
                    // Key on Id only, the same as every other table in Up. Nothing else in the
                    // row, including Transcription_Code, is held unique by the database.
                    table.PrimaryKey("PK_Classifications", x => x.Id);
                });

            // DataEntries uses the Submission_ group and adds Submission_IsAccepted, a second
            // nullable flag beside Submission_IsCorrect, so the two can be set independently, for
            // example IsCorrect true with IsAccepted still null. Submission_SubmitTitle is
            // required but has no length limit and, further down, gets no index.
            migrationBuilder.CreateTable(
                name: "DataEntries",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Submission_SubmitTitle = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Submission_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Submission_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Submission_IsCorrect = table.Column<bool>(type: "bit", nullable: true),
                    Submission_IsAccepted = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id; the identity column means inserts must not supply Id
                    // themselves unless identity insert is switched on for the table.
                    table.PrimaryKey("PK_DataEntries", x => x.Id);
                });

            // Developments mixes three kinds of columns: Backbone fields with no group prefix, the
            // Metadata_ block, and a short Submission_ group, plus two Development fields with no
            // prefix. BackboneId is a required bigint. With no foreign key declared, any number,
            // including zero, is stored as given. All four SchemaTitle and Fingerprint columns are
            // required nvarchar(max), so an insert must supply each one.
            migrationBuilder.CreateTable(
                name: "Developments",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    BackboneId = table.Column<long>(type: "bigint", maxLength: 450, nullable: false),
                    BackboneSchemaTitle = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    BackboneFingerprint = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Submission_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Submission_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Submission_IsCorrect = table.Column<bool>(type: "bit", nullable: true),
                    DevelopmentSchemaTitle = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DevelopmentFingerprint = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id. Of the four schema and fingerprint columns, only
                    // BackboneSchemaTitle gets an index later on, so filtering on the other three
                    // reads the whole table.
                    table.PrimaryKey("PK_Developments", x => x.Id);
                });

            // DocumentTypeDocumentStatusMappings holds just an Id and the AlowEdit flag. Because
            // AlowEdit is a non-null bit, every insert must give it true or false. No column here
            // records which document type or status a row belongs to.
            migrationBuilder.CreateTable(
                name: "DocumentTypeDocumentStatusMappings",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AlowEdit = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id; this table gets no other index in Up.
                    table.PrimaryKey("PK_DocumentTypeDocumentStatusMappings", x => x.Id);
                });

            // DurationEstimations follows the Analyses layout, with one difference:
            // Report_IsCorrect is declared non-null here. Every row must therefore hold true or
            // false, while the same column in Analyses can also be null.
            migrationBuilder.CreateTable(
                name: "DurationEstimations",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id. The later index list for this table covers Report_Code
                    // and Report_SubmittedAt but not Report_IsCorrect or Report_Text.
                    table.PrimaryKey("PK_DurationEstimations", x => x.Id);
                });

            // EggGraders holds nothing but its identity key. An insert therefore supplies no
            // column values at all, as with INSERT ... DEFAULT VALUES, and SQL Server hands back
            // the next Id.
            migrationBuilder.CreateTable(
                name: "EggGraders",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    // Primary key on the table's only column.
                    table.PrimaryKey("PK_EggGraders", x => x.Id);
                });

            // EggTransportTerminalScreen uses a singular table name, unlike most tables here, and
            // like EggGraders it holds only the identity Id. Code that queries it must use the
            // exact name, since SQL Server resolves names as written, apart from case under the
            // default collations.
            migrationBuilder.CreateTable(
                name: "EggTransportTerminalScreen",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    // Primary key on Id, the only column.
                    table.PrimaryKey("PK_EggTransportTerminalScreen", x => x.Id);
                });

            // Explanations has the Metadata_ block and a three-column Submission_ group:
            // SubmittedAt, Code and IsCorrect. It has no text column of its own apart from
            // Metadata_StatusPage.
            migrationBuilder.CreateTable(
                name: "Explanations",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Submission_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Submission_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Submission_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id. The ExplanationSchemas table created next has no column
                    // that points back to Explanations.
                    table.PrimaryKey("PK_Explanations", x => x.Id);
                });

            // Unlike the work-item tables, this has no Metadata_ audit columns, so rows here carry
            // no created/updated/deleted-by values. All three prompt columns are required, so an
            // insert must supply each of them, if only as an empty string.
            migrationBuilder.CreateTable(
                name: "ExplanationSchemas",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Prompt = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExplanationPromptText = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExplanationPromptSound = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExplanationPromptImage = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id. Title is the only column of ExplanationSchemas that
                    // receives an index, and the prompt columns are left unindexed.
                    table.PrimaryKey("PK_ExplanationSchemas", x => x.Id);
                });

            // Interrogations extends the Report_ group with required columns: IsSkipped, two
            // duration ints named Report_DurationInMutes and Report_DurationInMinutes, Score and
            // MaximumScore. Each int is a 32-bit signed value up to 2,147,483,647. Both duration
            // columns are separate and non-null, so an insert must supply a value for each.
            // Report_IsCorrect is also non-null here.
            migrationBuilder.CreateTable(
                name: "Interrogations",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: false),
                    Report_IsSkipped = table.Column<bool>(type: "bit", nullable: false),
                    Report_DurationInMutes = table.Column<int>(type: "int", nullable: false),
                    Report_DurationInMinutes = table.Column<int>(type: "int", nullable: false),
                    Report_Score = table.Column<int>(type: "int", nullable: false),
                    Report_MaximumScore = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id. Among the added Report_ columns, only IsSkipped gets an
                    // index below, so filtering by score or duration scans the table.
                    table.PrimaryKey("PK_Interrogations", x => x.Id);
                });

            // Iterations replaces Report_Text with two required text columns, Report_SchemaText
            // and Report_ValidationText. It adds the required flags Report_IsValidated and
            // Report_HasDifferences and a required int, Report_Version. Report_IsCorrect stays
            // nullable here, so a row can be validated while correctness is still unset.
            migrationBuilder.CreateTable(
                name: "Iterations",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_SchemaText = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_ValidationText = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true),
                    Report_IsValidated = table.Column<bool>(type: "bit", nullable: false),
                    Report_HasDifferences = table.Column<bool>(type: "bit", nullable: false),
                    Report_Version = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id. Report_Version is indexed later but not unique, so
                    // several rows may share the same version number, including under the same
                    // Report_Code.
                    table.PrimaryKey("PK_Iterations", x => x.Id);
                });

            // Modellings has exactly the Analyses layout: the Metadata_ block plus
            // Report_SubmittedAt, Code, Text and a nullable IsCorrect.
            migrationBuilder.CreateTable(
                name: "Modellings",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id. Of the Analyses-shaped tables, this one also gets the
                    // annotated Report_Text index later on.
                    table.PrimaryKey("PK_Modellings", x => x.Id);
                });

            // Orchestrations repeats the Analyses columns one for one. Its column names and types
            // match the Modellings, Realizations, Refactorings, Specification, Storyboards and
            // Submissions tables.
            migrationBuilder.CreateTable(
                name: "Orchestrations",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id.
                    table.PrimaryKey("PK_Orchestrations", x => x.Id);
                });

            // Products holds only the identity key, the same as EggGraders and UOMs.
            migrationBuilder.CreateTable(
                name: "Products",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    // Primary key on the sole column.
                    table.PrimaryKey("PK_Products", x => x.Id);
                });

            // Realizations shares the Analyses layout. Its later index list leaves out
            // Report_Text, so this table's report text receives no annotated index.
            migrationBuilder.CreateTable(
                name: "Realizations",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id.
                    table.PrimaryKey("PK_Realizations", x => x.Id);
                });

            // Refactorings uses the Analyses layout, and its Report_Text does get the annotated
            // index further down.
            migrationBuilder.CreateTable(
                name: "Refactorings",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id.
                    table.PrimaryKey("PK_Refactorings", x => x.Id);
                });

            // Review is named in the singular, and its result group is prefixed Review_ rather
            // than Report_. The group prefix therefore repeats the table name, which is why the
            // index names further down read IX_Review_Review_Code and so on. Review_IsCorrect is
            // nullable, as in Analyses.
            migrationBuilder.CreateTable(
                name: "Review",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Review_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Review_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Review_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Review_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id; the constraint name PK_Review follows the singular table
                    // name.
                    table.PrimaryKey("PK_Review", x => x.Id);
                });

            // Specification is singular in name, but its columns are the Analyses set with a
            // Report_ group.
            migrationBuilder.CreateTable(
                name: "Specification",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id.
                    table.PrimaryKey("PK_Specification", x => x.Id);
                });

            // Storyboards repeats the Analyses columns. Its later index list covers Code,
            // IsCorrect and SubmittedAt but not Report_Text.
            migrationBuilder.CreateTable(
                name: "Storyboards",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id.
                    table.PrimaryKey("PK_Storyboards", x => x.Id);
                });

            // Despite the name, this table uses the Report_ group, not the Submission_ group used
            // by DataEntries, Developments and Explanations.
            migrationBuilder.CreateTable(
                name: "Submissions",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Report_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Report_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Report_Text = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Report_IsCorrect = table.Column<bool>(type: "bit", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id. Its index list later matches that of Storyboards and
                    // Realizations, with no index on Report_Text.
                    table.PrimaryKey("PK_Submissions", x => x.Id);
                });

            // Suppliers stores one required bit, SuppliesEggs, next to its key, so an insert must
            // say true or false.
            migrationBuilder.CreateTable(
                name: "Suppliers",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    SuppliesEggs = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // Primary key on Id; SuppliesEggs gets no index.
                    table.PrimaryKey("PK_Suppliers", x => x.Id);
                });

            // Terminals stores TerminalType as a nullable bigint. A row can leave it null, and
            // with no foreign key declared, any number is accepted.
            migrationBuilder.CreateTable(
                name: "Terminals",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TerminalType = table.Column<long>(type: "bigint", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id; TerminalType is not indexed anywhere in Up.
                    table.PrimaryKey("PK_Terminals", x => x.Id);
                });

            // Transcriptions carries the same columns in the same order as Classifications,
            // including a nullable TranscriptionSchemaId. Only this table indexes that column
            // later on.
            migrationBuilder.CreateTable(
                name: "Transcriptions",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    TranscriptionSchemaId = table.Column<long>(type: "bigint", nullable: true),
                    Transcription_SchemaTitle = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Transcription_Results = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Transcription_State = table.Column<int>(type: "int", nullable: false),
                    Transcription_SubmittedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Transcription_Code = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Transcription_IsCorrect = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_Title = table.Column<string>(type: "nvarchar(450)", maxLength: 450, nullable: false),
                    Metadata_StatusPage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Metadata_CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_ResultedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Metadata_Passed = table.Column<bool>(type: "bit", nullable: true),
                    Metadata_CreatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_UpdatedBy = table.Column<string>(type: "nvarchar(450)", nullable: true),
                    Metadata_DeletedBy = table.Column<string>(type: "nvarchar(450)", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on Id.
                    table.PrimaryKey("PK_Transcriptions", x => x.Id);
                });

            // UOMs is the last table created and, like Products, holds only the identity Id.
            migrationBuilder.CreateTable(
                name: "UOMs",
                columns: table => new
                {
                    Id = table.Column<long>(type: "bigint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1")
                },
                constraints: table =>
                {
                    // With this key in place every table exists, so each index operation below can
                    // run against it.
                    table.PrimaryKey("PK_UOMs", x => x.Id);
                });

            // The index section starts here and goes table by table in the same order as the
            // CreateTable calls. Every index covers a single column and none is unique, so two
            // Analyses rows may share the same Report_Code. Report_Code is nvarchar(450), which
            // keeps each key at 900 bytes or less.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Report_Code",
                table: "Analyses",
                column: "Report_Code");

            // Report_IsCorrect can hold only true, false or null. An index on it narrows a lookup
            // most when the wanted value appears in few rows.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Report_IsCorrect",
                table: "Analyses",
                column: "Report_IsCorrect");

            // An index on the submission timestamp supports range filters such as "submitted
            // after" and ordering rows by time without a full sort.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Report_SubmittedAt",
                table: "Analyses",
                column: "Report_SubmittedAt");

            // Report_Text is nvarchar(max). Besides the CreateIndex on it, this operation carries
            // the SqlServer:TextIndexing annotation set to Full and a property list that names
            // only this column.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Report_Text",
                table: "Analyses",
                column: "Report_Text")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Report_Text" });

            // The eight Metadata_ indexes begin here, in the order CreatedAt, CreatedBy,
            // DeletedBy, ResultedAt, StatusPage, Title, UpdatedBy, Passed. Every work-item table
            // below repeats this same sequence.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_CreatedAt",
                table: "Analyses",
                column: "Metadata_CreatedAt");

            // Metadata_CreatedBy is nullable. Rows where it is null are kept in the index as well,
            // so an IS NULL filter can use it just like an equality filter.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_CreatedBy",
                table: "Analyses",
                column: "Metadata_CreatedBy");

            // The index on DeletedBy lets a query separate rows with and without a value in that
            // column without reading the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_DeletedBy",
                table: "Analyses",
                column: "Metadata_DeletedBy");

            // Metadata_ResultedAt is required, so every row has an entry in this index and
            // date-range queries over it find no null gaps.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_ResultedAt",
                table: "Analyses",
                column: "Metadata_ResultedAt");

            // The full-text annotations are set on nvarchar(max) text columns such as StatusPage,
            // Text and SchemaTitle, and on ExplanationSchemas.Title. The other 450-length columns
            // get ordinary indexes instead.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_StatusPage",
                table: "Analyses",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Metadata_Title is nvarchar(450), so unlike StatusPage it gets a plain index with no
            // text annotations. Because the index is not unique, duplicate titles are allowed.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_Title",
                table: "Analyses",
                column: "Metadata_Title");

            // Index on UpdatedBy, which is nullable like the other two user columns.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_UpdatedBy",
                table: "Analyses",
                column: "Metadata_UpdatedBy");

            // Metadata_Passed is a nullable bit, which gives this index at most three distinct
            // keys.
            migrationBuilder.CreateIndex(
                name: "IX_Analyses_Metadata_Passed",
                table: "Analyses",
                column: "Metadata_Passed");

            // The Classifications indexes start with its Transcription_ group. No index is created
            // on TranscriptionSchemaId for this table, unlike the matching column in
            // Transcriptions.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Transcription_Code",
                table: "Classifications",
                column: "Transcription_Code");

            // Index on the nullable Transcription_IsCorrect flag.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Transcription_IsCorrect",
                table: "Classifications",
                column: "Transcription_IsCorrect");

            // Transcription_SchemaTitle is an nvarchar(max) column, and its index carries the same
            // TextIndexing annotations as the StatusPage indexes.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Transcription_SchemaTitle",
                table: "Classifications",
                column: "Transcription_SchemaTitle")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Transcription_SchemaTitle" });

            // Transcription_State is a required int. This index serves equality filters on a given
            // state value.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Transcription_State",
                table: "Classifications",
                column: "Transcription_State");

            // Index on the submission time of the transcription group.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Transcription_SubmittedAt",
                table: "Classifications",
                column: "Transcription_SubmittedAt");

            // The eight Metadata_ indexes for Classifications follow, in the same order as for
            // Analyses.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_CreatedAt",
                table: "Classifications",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_CreatedBy",
                table: "Classifications",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_DeletedBy",
                table: "Classifications",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_ResultedAt",
                table: "Classifications",
                column: "Metadata_ResultedAt");

            // StatusPage index with the text annotations attached, the same as for every work-item
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_StatusPage",
                table: "Classifications",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain, non-unique index on the 450-character title.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_Title",
                table: "Classifications",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_UpdatedBy",
                table: "Classifications",
                column: "Metadata_UpdatedBy");

            // The last Classifications index; the DataEntries indexes come next.
            migrationBuilder.CreateIndex(
                name: "IX_Classifications_Metadata_Passed",
                table: "Classifications",
                column: "Metadata_Passed");

            // The DataEntries indexes cover its Submission_ group first. Submission_SubmitTitle
            // gets no index at all, so searching by it reads every row.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Submission_Code",
                table: "DataEntries",
                column: "Submission_Code");

            // Submission_IsAccepted exists only in DataEntries, so this is the only index on an
            // acceptance flag in the schema.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Submission_IsAccepted",
                table: "DataEntries",
                column: "Submission_IsAccepted");

            // Index on the nullable correctness flag of the submission group.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Submission_IsCorrect",
                table: "DataEntries",
                column: "Submission_IsCorrect");

            // Index on Submission_SubmittedAt for time-ordered reads.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Submission_SubmittedAt",
                table: "DataEntries",
                column: "Submission_SubmittedAt");

            // The Metadata_ block of DataEntries starts here.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_CreatedAt",
                table: "DataEntries",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_CreatedBy",
                table: "DataEntries",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_DeletedBy",
                table: "DataEntries",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_ResultedAt",
                table: "DataEntries",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_StatusPage",
                table: "DataEntries",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_Title",
                table: "DataEntries",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_UpdatedBy",
                table: "DataEntries",
                column: "Metadata_UpdatedBy");

            // The final DataEntries index, on the nullable Passed flag.
            migrationBuilder.CreateIndex(
                name: "IX_DataEntries_Metadata_Passed",
                table: "DataEntries",
                column: "Metadata_Passed");

            // BackboneId is required and not unique, so many Developments rows can point to the
            // same backbone value. This index lets a query gather all of them.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_BackboneId",
                table: "Developments",
                column: "BackboneId");

            // BackboneSchemaTitle gets the text-annotated index. DevelopmentSchemaTitle and both
            // fingerprint columns get no index at all.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_BackboneSchemaTitle",
                table: "Developments",
                column: "BackboneSchemaTitle")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "BackboneSchemaTitle" });

            // Developments also indexes its three Submission_ columns, starting with the code.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Submission_Code",
                table: "Developments",
                column: "Submission_Code");

            // Index on Submission_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Submission_IsCorrect",
                table: "Developments",
                column: "Submission_IsCorrect");

            // Index on Submission_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Submission_SubmittedAt",
                table: "Developments",
                column: "Submission_SubmittedAt");

            // The Metadata_ indexes for Developments follow in the usual order.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_CreatedAt",
                table: "Developments",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_CreatedBy",
                table: "Developments",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_DeletedBy",
                table: "Developments",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_ResultedAt",
                table: "Developments",
                column: "Metadata_ResultedAt");

            // StatusPage index carrying the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_StatusPage",
                table: "Developments",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on the title.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_Title",
                table: "Developments",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_UpdatedBy",
                table: "Developments",
                column: "Metadata_UpdatedBy");

            // The last Developments index.
            migrationBuilder.CreateIndex(
                name: "IX_Developments_Metadata_Passed",
                table: "Developments",
                column: "Metadata_Passed");

            // DurationEstimations indexes only two of its Report_ columns, Code and SubmittedAt.
            // Its required IsCorrect and its Text get no index.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Report_Code",
                table: "DurationEstimations",
                column: "Report_Code");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Report_SubmittedAt",
                table: "DurationEstimations",
                column: "Report_SubmittedAt");

            // The Metadata_ indexes for DurationEstimations begin.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_CreatedAt",
                table: "DurationEstimations",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_CreatedBy",
                table: "DurationEstimations",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_DeletedBy",
                table: "DurationEstimations",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_ResultedAt",
                table: "DurationEstimations",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_StatusPage",
                table: "DurationEstimations",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_Title",
                table: "DurationEstimations",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_UpdatedBy",
                table: "DurationEstimations",
                column: "Metadata_UpdatedBy");

            // The final DurationEstimations index.
            migrationBuilder.CreateIndex(
                name: "IX_DurationEstimations_Metadata_Passed",
                table: "DurationEstimations",
                column: "Metadata_Passed");

            // Explanations indexes all three of its Submission_ columns, starting with the code.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Submission_Code",
                table: "Explanations",
                column: "Submission_Code");

            // Index on Submission_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Submission_IsCorrect",
                table: "Explanations",
                column: "Submission_IsCorrect");

            // Index on Submission_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Submission_SubmittedAt",
                table: "Explanations",
                column: "Submission_SubmittedAt");

            // The Metadata_ indexes for Explanations follow.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_CreatedAt",
                table: "Explanations",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_CreatedBy",
                table: "Explanations",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_DeletedBy",
                table: "Explanations",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_ResultedAt",
                table: "Explanations",
                column: "Metadata_ResultedAt");

            // StatusPage index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_StatusPage",
                table: "Explanations",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on the title.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_Title",
                table: "Explanations",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_UpdatedBy",
                table: "Explanations",
                column: "Metadata_UpdatedBy");

            // The last Explanations index.
            migrationBuilder.CreateIndex(
                name: "IX_Explanations_Metadata_Passed",
                table: "Explanations",
                column: "Metadata_Passed");

            // This is the only index on ExplanationSchemas. Unlike the other annotated columns,
            // Title is nvarchar(450), not nvarchar(max). It is not unique, so two schemas may
            // share a title.
            migrationBuilder.CreateIndex(
                name: "IX_ExplanationSchemas_Title",
                table: "ExplanationSchemas",
                column: "Title")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Title" });

            // The Interrogations indexes cover four Report_ columns: Code, IsCorrect, IsSkipped
            // and SubmittedAt. Its duration and score columns are left unindexed.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Report_Code",
                table: "Interrogations",
                column: "Report_Code");

            // Report_IsCorrect is non-null in this table, so this index holds only true and false
            // keys.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Report_IsCorrect",
                table: "Interrogations",
                column: "Report_IsCorrect");

            // Report_IsSkipped is a required bit, so every row is either skipped or not, and this
            // index splits the table in two.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Report_IsSkipped",
                table: "Interrogations",
                column: "Report_IsSkipped");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Report_SubmittedAt",
                table: "Interrogations",
                column: "Report_SubmittedAt");

            // The Metadata_ indexes for Interrogations begin.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_CreatedAt",
                table: "Interrogations",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_CreatedBy",
                table: "Interrogations",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_DeletedBy",
                table: "Interrogations",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_ResultedAt",
                table: "Interrogations",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_StatusPage",
                table: "Interrogations",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_Title",
                table: "Interrogations",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_UpdatedBy",
                table: "Interrogations",
                column: "Metadata_UpdatedBy");

            // The final Interrogations index.
            migrationBuilder.CreateIndex(
                name: "IX_Interrogations_Metadata_Passed",
                table: "Interrogations",
                column: "Metadata_Passed");

            // The Iterations indexes cover Code, IsCorrect, IsValidated, SubmittedAt and Version.
            // Neither text column and not Report_HasDifferences is indexed.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Report_Code",
                table: "Iterations",
                column: "Report_Code");

            // Index on the nullable Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Report_IsCorrect",
                table: "Iterations",
                column: "Report_IsCorrect");

            // Report_IsValidated is required, so this index has exactly two possible keys.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Report_IsValidated",
                table: "Iterations",
                column: "Report_IsValidated");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Report_SubmittedAt",
                table: "Iterations",
                column: "Report_SubmittedAt");

            // Report_Version is a required int. With this non-unique index, a query can fetch
            // every row at a given version, for example all rows where Report_Version is 3.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Report_Version",
                table: "Iterations",
                column: "Report_Version");

            // The Metadata_ indexes for Iterations follow.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_CreatedAt",
                table: "Iterations",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_CreatedBy",
                table: "Iterations",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_DeletedBy",
                table: "Iterations",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_ResultedAt",
                table: "Iterations",
                column: "Metadata_ResultedAt");

            // StatusPage index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_StatusPage",
                table: "Iterations",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on the title.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_Title",
                table: "Iterations",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_UpdatedBy",
                table: "Iterations",
                column: "Metadata_UpdatedBy");

            // The last Iterations index.
            migrationBuilder.CreateIndex(
                name: "IX_Iterations_Metadata_Passed",
                table: "Iterations",
                column: "Metadata_Passed");

            // Modellings gets the full Analyses set of indexes: Code, IsCorrect, SubmittedAt and
            // the annotated Text.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Report_Code",
                table: "Modellings",
                column: "Report_Code");

            // Index on Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Report_IsCorrect",
                table: "Modellings",
                column: "Report_IsCorrect");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Report_SubmittedAt",
                table: "Modellings",
                column: "Report_SubmittedAt");

            // Report_Text index with TextIndexing set to Full, as in Analyses.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Report_Text",
                table: "Modellings",
                column: "Report_Text")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Report_Text" });

            // The Metadata_ indexes for Modellings begin.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_CreatedAt",
                table: "Modellings",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_CreatedBy",
                table: "Modellings",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_DeletedBy",
                table: "Modellings",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_ResultedAt",
                table: "Modellings",
                column: "Metadata_ResultedAt");

            // StatusPage index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_StatusPage",
                table: "Modellings",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_Title",
                table: "Modellings",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_UpdatedBy",
                table: "Modellings",
                column: "Metadata_UpdatedBy");

            // The final Modellings index.
            migrationBuilder.CreateIndex(
                name: "IX_Modellings_Metadata_Passed",
                table: "Modellings",
                column: "Metadata_Passed");

            // Orchestrations repeats the Modellings index set, including the annotated Report_Text
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Report_Code",
                table: "Orchestrations",
                column: "Report_Code");

            // Index on Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Report_IsCorrect",
                table: "Orchestrations",
                column: "Report_IsCorrect");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Report_SubmittedAt",
                table: "Orchestrations",
                column: "Report_SubmittedAt");

            // Report_Text index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Report_Text",
                table: "Orchestrations",
                column: "Report_Text")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Report_Text" });

            // The Metadata_ indexes for Orchestrations follow.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_CreatedAt",
                table: "Orchestrations",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_CreatedBy",
                table: "Orchestrations",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_DeletedBy",
                table: "Orchestrations",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_ResultedAt",
                table: "Orchestrations",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_StatusPage",
                table: "Orchestrations",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on the title.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_Title",
                table: "Orchestrations",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_UpdatedBy",
                table: "Orchestrations",
                column: "Metadata_UpdatedBy");

            // The last Orchestrations index.
            migrationBuilder.CreateIndex(
                name: "IX_Orchestrations_Metadata_Passed",
                table: "Orchestrations",
                column: "Metadata_Passed");

            // Realizations indexes Code, IsCorrect and SubmittedAt from its Report_ group.
            // Report_Text gets no index here, so text searches on this table do not use an index.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Report_Code",
                table: "Realizations",
                column: "Report_Code");

            // Index on Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Report_IsCorrect",
                table: "Realizations",
                column: "Report_IsCorrect");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Report_SubmittedAt",
                table: "Realizations",
                column: "Report_SubmittedAt");

            // The Metadata_ indexes for Realizations begin.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_CreatedAt",
                table: "Realizations",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_CreatedBy",
                table: "Realizations",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_DeletedBy",
                table: "Realizations",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_ResultedAt",
                table: "Realizations",
                column: "Metadata_ResultedAt");

            // StatusPage index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_StatusPage",
                table: "Realizations",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_Title",
                table: "Realizations",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_UpdatedBy",
                table: "Realizations",
                column: "Metadata_UpdatedBy");

            // The final Realizations index.
            migrationBuilder.CreateIndex(
                name: "IX_Realizations_Metadata_Passed",
                table: "Realizations",
                column: "Metadata_Passed");

            // Refactorings gets the full four-index Report_ set, including the annotated Text
            // index.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Report_Code",
                table: "Refactorings",
                column: "Report_Code");

            // Index on Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Report_IsCorrect",
                table: "Refactorings",
                column: "Report_IsCorrect");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Report_SubmittedAt",
                table: "Refactorings",
                column: "Report_SubmittedAt");

            // Report_Text index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Report_Text",
                table: "Refactorings",
                column: "Report_Text")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Report_Text" });

            // The Metadata_ indexes for Refactorings follow.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_CreatedAt",
                table: "Refactorings",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_CreatedBy",
                table: "Refactorings",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_DeletedBy",
                table: "Refactorings",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_ResultedAt",
                table: "Refactorings",
                column: "Metadata_ResultedAt");

            // StatusPage index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_StatusPage",
                table: "Refactorings",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on the title.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_Title",
                table: "Refactorings",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_UpdatedBy",
                table: "Refactorings",
                column: "Metadata_UpdatedBy");

            // The last Refactorings index.
            migrationBuilder.CreateIndex(
                name: "IX_Refactorings_Metadata_Passed",
                table: "Refactorings",
                column: "Metadata_Passed");

            // Review's result columns use the Review_ prefix, so these index names join the table
            // name, the group prefix and the column, giving IX_Review_Review_Code.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Review_Code",
                table: "Review",
                column: "Review_Code");

            // Index on the nullable Review_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Review_IsCorrect",
                table: "Review",
                column: "Review_IsCorrect");

            // Index on Review_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Review_SubmittedAt",
                table: "Review",
                column: "Review_SubmittedAt");

            // Review_Text receives the same text annotations that Report_Text receives in the
            // other tables.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Review_Text",
                table: "Review",
                column: "Review_Text")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Review_Text" });

            // The Metadata_ indexes for Review begin. Their names follow the singular table name,
            // as in IX_Review_Metadata_CreatedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_CreatedAt",
                table: "Review",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_CreatedBy",
                table: "Review",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_DeletedBy",
                table: "Review",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_ResultedAt",
                table: "Review",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_StatusPage",
                table: "Review",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_Title",
                table: "Review",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_UpdatedBy",
                table: "Review",
                column: "Metadata_UpdatedBy");

            // The final Review index.
            migrationBuilder.CreateIndex(
                name: "IX_Review_Metadata_Passed",
                table: "Review",
                column: "Metadata_Passed");

            // Specification gets the full Report_ index set, with its own annotated Text index.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Report_Code",
                table: "Specification",
                column: "Report_Code");

            // Index on Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Report_IsCorrect",
                table: "Specification",
                column: "Report_IsCorrect");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Report_SubmittedAt",
                table: "Specification",
                column: "Report_SubmittedAt");

            // Report_Text index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Report_Text",
                table: "Specification",
                column: "Report_Text")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Report_Text" });

            // The Metadata_ indexes for Specification follow.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_CreatedAt",
                table: "Specification",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_CreatedBy",
                table: "Specification",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_DeletedBy",
                table: "Specification",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_ResultedAt",
                table: "Specification",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_StatusPage",
                table: "Specification",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on the title.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_Title",
                table: "Specification",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_UpdatedBy",
                table: "Specification",
                column: "Metadata_UpdatedBy");

            // The last Specification index.
            migrationBuilder.CreateIndex(
                name: "IX_Specification_Metadata_Passed",
                table: "Specification",
                column: "Metadata_Passed");

            // Storyboards indexes Code, IsCorrect and SubmittedAt but not Report_Text, the same as
            // Realizations.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Report_Code",
                table: "Storyboards",
                column: "Report_Code");

            // Index on Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Report_IsCorrect",
                table: "Storyboards",
                column: "Report_IsCorrect");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Report_SubmittedAt",
                table: "Storyboards",
                column: "Report_SubmittedAt");

            // The Metadata_ indexes for Storyboards begin.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_CreatedAt",
                table: "Storyboards",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_CreatedBy",
                table: "Storyboards",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_DeletedBy",
                table: "Storyboards",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_ResultedAt",
                table: "Storyboards",
                column: "Metadata_ResultedAt");

            // StatusPage index with the text annotations.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_StatusPage",
                table: "Storyboards",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_Title",
                table: "Storyboards",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_UpdatedBy",
                table: "Storyboards",
                column: "Metadata_UpdatedBy");

            // The final Storyboards index.
            migrationBuilder.CreateIndex(
                name: "IX_Storyboards_Metadata_Passed",
                table: "Storyboards",
                column: "Metadata_Passed");

            // Submissions indexes three Report_ columns and, like Storyboards, leaves Report_Text
            // without an index.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Report_Code",
                table: "Submissions",
                column: "Report_Code");

            // Index on Report_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Report_IsCorrect",
                table: "Submissions",
                column: "Report_IsCorrect");

            // Index on Report_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Report_SubmittedAt",
                table: "Submissions",
                column: "Report_SubmittedAt");

            // The Metadata_ indexes for Submissions follow.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_CreatedAt",
                table: "Submissions",
                column: "Metadata_CreatedAt");

            // Index on Metadata_CreatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_CreatedBy",
                table: "Submissions",
                column: "Metadata_CreatedBy");

            // Index on Metadata_DeletedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_DeletedBy",
                table: "Submissions",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_ResultedAt",
                table: "Submissions",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_StatusPage",
                table: "Submissions",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on the title.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_Title",
                table: "Submissions",
                column: "Metadata_Title");

            // Index on Metadata_UpdatedBy.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_UpdatedBy",
                table: "Submissions",
                column: "Metadata_UpdatedBy");

            // The last Submissions index.
            migrationBuilder.CreateIndex(
                name: "IX_Submissions_Metadata_Passed",
                table: "Submissions",
                column: "Metadata_Passed");

            // TranscriptionSchemaId is nullable and has no foreign key. This index lets a query
            // collect the rows that carry one schema id, and rows with null are kept in it as
            // well.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_TranscriptionSchemaId",
                table: "Transcriptions",
                column: "TranscriptionSchemaId");

            // Index on Transcription_Code, which is not unique.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Transcription_Code",
                table: "Transcriptions",
                column: "Transcription_Code");

            // Index on the nullable Transcription_IsCorrect.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Transcription_IsCorrect",
                table: "Transcriptions",
                column: "Transcription_IsCorrect");

            // Transcription_SchemaTitle index carrying the text annotations, matching the one on
            // Classifications.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Transcription_SchemaTitle",
                table: "Transcriptions",
                column: "Transcription_SchemaTitle")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Transcription_SchemaTitle" });

            // Index on the required int Transcription_State.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Transcription_State",
                table: "Transcriptions",
                column: "Transcription_State");

            // Index on Transcription_SubmittedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Transcription_SubmittedAt",
                table: "Transcriptions",
                column: "Transcription_SubmittedAt");

            // The Metadata_ indexes for Transcriptions begin, in the same order as for every
            // earlier work-item table.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_CreatedAt",
                table: "Transcriptions",
                column: "Metadata_CreatedAt");

            // Index on the creating user.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_CreatedBy",
                table: "Transcriptions",
                column: "Metadata_CreatedBy");

            // Index on the deleting user.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_DeletedBy",
                table: "Transcriptions",
                column: "Metadata_DeletedBy");

            // Index on Metadata_ResultedAt.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_ResultedAt",
                table: "Transcriptions",
                column: "Metadata_ResultedAt");

            // StatusPage index with TextIndexing set to Full.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_StatusPage",
                table: "Transcriptions",
                column: "Metadata_StatusPage")
                .Annotation("SqlServer:TextIndexing", "Full")
                .Annotation("SqlServer:TextIndexingPropertyList", new[] { "Metadata_StatusPage" });

            // Plain index on Metadata_Title.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_Title",
                table: "Transcriptions",
                column: "Metadata_Title");

            // Index on the updating user.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_UpdatedBy",
                table: "Transcriptions",
                column: "Metadata_UpdatedBy");

            // This is the final operation in Up. Once it runs, every table and index defined by
            // this migration exists, and the tables with only an Id, along with Terminals,
            // Suppliers and the mapping table, have no index besides their primary key.
            migrationBuilder.CreateIndex(
                name: "IX_Transcriptions_Metadata_Passed",
                table: "Transcriptions",
                column: "Metadata_Passed");
        }
    }
}
