/*
 * Seeds the three lot types hatchery, production and purchased as fixed rows, with hard-coded
 * Guids and Portuguese names.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds;

internal class LotTypeSeed
{
    public static void Seed(ModelBuilder modelBuilder)
    {
        // Changing a Guid here makes the next migration replace the row rather than update it.
        modelBuilder.Entity<LotType>().HasData(
            new LotType() { Id = new Guid("9706615D-226D-42DC-A9A5-E7EBF0AB2585"), Code = "hatchery", Name = "Postura" },
            new LotType() { Id = new Guid("5F7AD4CE-96F0-4701-801B-543611BFD6EC"), Code = "production", Name = "Produção" },
            new LotType() { Id = new Guid("D9128417-BEF5-4499-96EB-C0CB86203782"), Code = "purchased", Name = "Compra" }
        );
    }
}
