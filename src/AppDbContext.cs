/*
 * Defines the EF Core model of twelve reference tables, one DbSet per entity. OnModelCreating
 * passes the same ModelBuilder to one static Seed method per table, so each seed class configures
 * its own entity. The seed rows come from those calls: EnsureCreated and generated migrations both
 * work from the finished model. The tests check the result: the codes and flags each table holds
 * after the database is created.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;
using Shared.Data.Seeds;

namespace Shared.Data;

/// <summary>
/// The model of the reference tables. The application picks the provider in the options and makes
/// its own migrations, which insert the seed rows.
/// </summary>
public class AppDbContext : DbContext
{
    /// <summary>
    /// Takes prebuilt options, so the provider and connection come from the caller, as in the
    /// example program and the tests.
    /// </summary>
    public AppDbContext(DbContextOptions<AppDbContext> options) : base(options)
    {
    }

    /// <summary>
    /// EF Core discovers each table from these DbSet properties, and the Id property of each entity
    /// becomes its key by convention.
    /// </summary>
    public DbSet<ActivityStatus> ActivityStatuses { get; set; }
    public DbSet<DocumentType> DocumentTypes { get; set; }
    public DbSet<EggGrade> EggGrades { get; set; }
    public DbSet<EggGraderType> EggGraderTypes { get; set; }
    public DbSet<EggProductionSystem> EggProductionSystems { get; set; }
    public DbSet<EggSize> EggSizes { get; set; }
    public DbSet<LocationType> LocationTypes { get; set; }
    public DbSet<LotType> LotTypes { get; set; }
    public DbSet<ProductType> ProductTypes { get; set; }
    public DbSet<ProductionState> ProductionStates { get; set; }
    public DbSet<StockTrackingType> StockTrackingTypes { get; set; }
    public DbSet<TerminalScreen> TerminalScreens { get; set; }

    /// <summary>
    /// EF Core builds the model once per context type and caches it, so these seed calls run once,
    /// not on every new context.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        ActivityStatusSeed.Seed(modelBuilder);
        DocumentTypeSeed.Seed(modelBuilder);
        EggGradeSeed.Seed(modelBuilder);
        EggGraderTypeSeed.Seed(modelBuilder);
        EggProductionSystemSeed.Seed(modelBuilder);
        EggSizeSeed.Seed(modelBuilder);
        LocationTypeSeed.Seed(modelBuilder);
        LotTypeSeed.Seed(modelBuilder);
        ProductTypeSeed.Seed(modelBuilder);
        ProductionStateSeed.Seed(modelBuilder);
        StockTrackingTypeSeed.Seed(modelBuilder);
        TerminalScreenSeed.Seed(modelBuilder);
    }
}
