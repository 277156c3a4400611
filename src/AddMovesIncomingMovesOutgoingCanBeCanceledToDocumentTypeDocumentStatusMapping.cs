namespace Migrations.SqlServer.Data.Migrations;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Migrations.SqlServer.Data;
using Microsoft.EntityFrameworkCore;

public partial class AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping
: Migration
{
    /// <summary>
    /// EF Core creates migrations by reflection, so this public parameterless constructor must
    /// stay.
    /// </summary>
    public AddMovesIncomingMovesOutgoingCanBeCanceledToDocumentTypeDocumentStatusMapping()
    {
    }
}
