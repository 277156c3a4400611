/*
 * Empty EF Core database context whose options are supplied by the caller.
 */
using Microsoft.EntityFrameworkCore;

namespace Shared.Data.DbContexts;

public class AppDbContext(DbContextOptions<AppDbContext> options) : DbContext(options)
{
}
