/*
 * Seeds three location types as fixed rows, each marked IsSystem and given one capability flag:
 * building is the root, egg_production_site produces eggs and warehouse holds stock.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds;

internal class LocationTypeSeed
{
    public static void Seed(ModelBuilder modelBuilder)
    {
        // Flags left out of an initializer keep whatever value the LocationType entity gives them
        // by default.
        modelBuilder.Entity<LocationType>().HasData(
            new LocationType() { Id = new Guid("71b83636-68db-4c7f-ad31-975a4858c9f7"), IsSystem = true, IsRoot = true, Code = "building", Name = "Edifício", },
            new LocationType() { Id = new Guid("0f550165-5cef-4445-9e76-2eeafe281b15"), IsSystem = true, ProducesEggs = true, Code = "egg_production_site", Name = "Pavilhão Ovos", },
            new LocationType() { Id = new Guid("12f4180f-9b24-4907-a56e-e5497ac639ce"), IsSystem = true, HasStock = true, Code = "warehouse", Name = "Armazém Stock", }
        );
    }
}
