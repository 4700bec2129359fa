/*
 * Seeds three stock tracking types, none, quantity and lot, as fixed rows with hard-coded Guids
 * and Portuguese names.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds;

internal class StockTrackingTypeSeed
{
    public static void Seed(ModelBuilder modelBuilder)
    {
        // Each row sets only Id, Code and Name. A new type needs its own fixed, non-empty Guid,
        // because HasData requires an explicit key value for every seeded row.
        modelBuilder.Entity<StockTrackingType>().HasData(
            new StockTrackingType()
            {
                Id = new Guid("D7941425-0836-4613-A9A5-C8F676B26B16"),
                Code = "none",
                Name = "Sem controlo"
            },
            new StockTrackingType()
            {
                Id = new Guid("B850AB42-E99C-4A5B-B5A5-6B9D330D085B"),
                Code = "quantity",
                Name = "Por quantidade"
            },
            new StockTrackingType()
            {
                Id = new Guid("7F162576-0291-499B-B893-C90D45C52B16"),
                Code = "lot",
                Name = "Por lote"
            }
        );
    }
}
