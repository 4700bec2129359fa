using Microsoft.EntityFrameworkCore;
using Shared.Data;

// Creates the database file on the first run, which writes the seed rows, then prints each table's
// codes as read back from it.
var path = args.Length > 0 ? args[0] : "shared.db";
var options = new DbContextOptionsBuilder<AppDbContext>().UseSqlite($"Data Source={path}").Options;
using var db = new AppDbContext(options);
db.Database.EnsureCreated();

void Print<T>(string name, IQueryable<T> codes) => Console.WriteLine($"{name}: {string.Join(" ", codes)}");

Print(nameof(db.ActivityStatuses), db.ActivityStatuses.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.DocumentTypes), db.DocumentTypes.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.EggGrades), db.EggGrades.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.EggGraderTypes), db.EggGraderTypes.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.EggProductionSystems), db.EggProductionSystems.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.EggSizes), db.EggSizes.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.LocationTypes), db.LocationTypes.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.LotTypes), db.LotTypes.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.ProductTypes), db.ProductTypes.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.ProductionStates), db.ProductionStates.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.StockTrackingTypes), db.StockTrackingTypes.OrderBy(x => x.Code).Select(x => x.Code));
Print(nameof(db.TerminalScreens), db.TerminalScreens.OrderBy(x => x.Code).Select(x => x.Code));
