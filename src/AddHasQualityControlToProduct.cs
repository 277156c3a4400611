using Microsoft.EntityFrameworkCore.Migrations;
namespace Migrations.SqlServer.Data.Migrations;

public partial class AddHasQualityControlToProduct : Microsoft.EntityFrameworkCore.Migrations.Migration
{
}
