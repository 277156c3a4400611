namespace Migrations.SqlServer.Data.Migrations;

using Microsoft.EntityFrameworkCore.Migrations;

public partial class RemoveSuppliesEggsFromSupplier : Migration
{
    /// <summary>
    /// EF Core creates migrations through this public parameterless constructor; keep it.
    /// </summary>
    public RemoveSuppliesEggsFromSupplier()
    {
    }
}
