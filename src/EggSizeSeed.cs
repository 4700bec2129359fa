/*
 * Seeds the four egg sizes S, M, L and XL as fixed rows, with Code and Name both holding the size
 * label.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds;

internal class EggSizeSeed
{
    public static void Seed(ModelBuilder modelBuilder)
    {
        // HasData rows carry no position, so the S-to-XL listing order is not stored and cannot be
        // read back from these columns.
        modelBuilder.Entity<EggSize>().HasData(
            new EggSize() { Id = new Guid("3b977cc0-9196-4b79-91f7-bf2ddf70b290"), Code = "S", Name = "S" },
            new EggSize() { Id = new Guid("09c7dd48-541f-4172-b4b9-d6a42c5b5f0b"), Code = "M", Name = "M" },
            new EggSize() { Id = new Guid("d617c125-032b-4c5e-b25d-15ed69346c68"), Code = "L", Name = "L" },
            new EggSize() { Id = new Guid("50022f69-ad05-428a-8db4-7a474164bbf0"), Code = "XL", Name = "XL" }
        );
    }
}
