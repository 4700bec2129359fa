/*
 * Builds each test's database in memory through SQLite, creates it from AppDbContext's model, and
 * then checks the seeded tables. One test compares every table's full set of codes. The other
 * checks which codes carry each flag and one operation type. xUnit creates a new instance of the
 * class for each test, so each test gets its own freshly seeded database.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Shared.Data.Enums;
using Xunit;

namespace Shared.Data.Tests;

public class SeedTests : IDisposable
{
    /// <summary>
    /// An in-memory SQLite database lives only while its connection is open, so this single
    /// connection is kept open for the whole test.
    /// </summary>
    private readonly SqliteConnection _connection = new("DataSource=:memory:");
    private readonly AppDbContext _db;

    public SeedTests()
    {
        _connection.Open();
        // The context gets the open connection rather than a connection string, so EF does not
        // open and close connections of its own, which would lose the database.
        _db = new AppDbContext(new DbContextOptionsBuilder<AppDbContext>().UseSqlite(_connection).Options);
        // Creates the schema and the seed rows in the empty in-memory database.
        _db.Database.EnsureCreated();
    }

    /// <summary>
    /// The context is disposed before the connection; closing the connection discards the in-memory
    /// database.
    /// </summary>
    public void Dispose()
    {
        _db.Dispose();
        _connection.Dispose();
    }

    [Fact]
    public void EachTableHoldsTheCodesItsSeedWrites()
    {
        // With strict set to true, Assert.Equivalent fails on any missing or extra code, and it
        // ignores order, which the queries do not fix.
        Assert.Equivalent(new[] { "active", "inactive" }, _db.ActivityStatuses.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "AS", "EC", "EX", "GR", "GT", "MS", "OP", "RF", "RM", "SI", "DF" }, _db.DocumentTypes.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "A", "B" }, _db.EggGrades.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "moba" }, _db.EggGraderTypes.Select(x => x.Code).ToList(), strict: true);
        // EggProductionSystem codes are integers, so integers are compared here, not strings.
        Assert.Equivalent(new[] { 0, 1, 2, 3 }, _db.EggProductionSystems.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "S", "M", "L", "XL" }, _db.EggSizes.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "building", "egg_production_site", "warehouse" }, _db.LocationTypes.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "hatchery", "production", "purchased" }, _db.LotTypes.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "rawegg", "gradedegg", "packagedegg", "packingmaterial", "byproduct", "consumable" }, _db.ProductTypes.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "pending", "ready", "inProgress", "finished" }, _db.ProductionStates.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "none", "quantity", "lot" }, _db.StockTrackingTypes.Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "eggEntry", "eggTransport", "internalMovement", "transportReceipt", "supplierReceipt", "shipping", "production", "eggsReceipt", "packingMaterialTransport" }, _db.TerminalScreens.Select(x => x.Code).ToList(), strict: true);
    }

    [Fact]
    public void SeededFlagsFollowTheRulesInTheSeeds()
    {
        // Only EC and RF have AffectsStock false, so the other nine of the eleven document types
        // affect stock.
        Assert.Equivalent(new[] { "EC", "RF" }, _db.DocumentTypes.Where(x => !x.AffectsStock).Select(x => x.Code).ToList(), strict: true);
        // Single throws if DF is missing or appears twice, so this line also checks that the code
        // is unique.
        Assert.Equal(OperationType.Sales, _db.DocumentTypes.Single(x => x.Code == "DF").OperationType);
        // Three of the nine terminal screens are active.
        Assert.Equivalent(new[] { "eggEntry", "eggTransport", "transportReceipt" }, _db.TerminalScreens.Where(x => x.IsActive).Select(x => x.Code).ToList(), strict: true);
        // These three lines expect each flag to be held by exactly one location type.
        Assert.Equivalent(new[] { "building" }, _db.LocationTypes.Where(x => x.IsRoot).Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "egg_production_site" }, _db.LocationTypes.Where(x => x.ProducesEggs).Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "warehouse" }, _db.LocationTypes.Where(x => x.HasStock).Select(x => x.Code).ToList(), strict: true);
        Assert.Equivalent(new[] { "packingmaterial", "consumable" }, _db.ProductTypes.Where(x => x.IsComponent).Select(x => x.Code).ToList(), strict: true);
    }
}
