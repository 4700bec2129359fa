/*
 * Opens a SQLite database at the path given as the first argument, or shared.db relative to the
 * working directory, makes sure it exists, and prints one line per reference table through a local
 * Print helper that sorts and selects each table's codes inside the database query.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Shared.Data;

// Creates the database file on the first run, which writes the seed rows, then prints each table's
// codes as read back from it.
var path = args.Length > 0 ? args[0] : "shared.db";
var options = new DbContextOptionsBuilder<AppDbContext>().UseSqlite($"Data Source={path}").Options;
using var db = new AppDbContext(options);
// EnsureCreated does nothing to a database file that already exists, so a file made from an older
// model keeps its old schema and rows.
db.Database.EnsureCreated();

// One expression serves both OrderBy and Select, so SQL does the sorting and projection; TCode
// lets integer codes print, so EggProductionSystems gives "0 1 2 3".
void Print<T, TCode>(string name, IQueryable<T> table, Expression<Func<T, TCode>> code) =>
    Console.WriteLine($"{name}: {string.Join(" ", table.OrderBy(code).Select(code))}");

Print(nameof(db.ActivityStatuses), db.ActivityStatuses, x => x.Code);
Print(nameof(db.DocumentTypes), db.DocumentTypes, x => x.Code);
Print(nameof(db.EggGrades), db.EggGrades, x => x.Code);
Print(nameof(db.EggGraderTypes), db.EggGraderTypes, x => x.Code);
Print(nameof(db.EggProductionSystems), db.EggProductionSystems, x => x.Code);
Print(nameof(db.EggSizes), db.EggSizes, x => x.Code);
Print(nameof(db.LocationTypes), db.LocationTypes, x => x.Code);
Print(nameof(db.LotTypes), db.LotTypes, x => x.Code);
Print(nameof(db.ProductTypes), db.ProductTypes, x => x.Code);
Print(nameof(db.ProductionStates), db.ProductionStates, x => x.Code);
Print(nameof(db.StockTrackingTypes), db.StockTrackingTypes, x => x.Code);
Print(nameof(db.TerminalScreens), db.TerminalScreens, x => x.Code);
