/*
 * Seeds two egg grades, A and B, into the model as fixed rows with hard-coded Guids, with Code and
 * Name holding the same letter.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds;

internal static class EggGradeSeed
{
    public static void Seed(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<EggGrade>().HasData(
            new EggGrade() { Id = new Guid("00810bea-164e-4f81-ab39-ace600a7876a"), Code = "A", Name = "A" },
            new EggGrade() { Id = new Guid("63a469b5-ddc9-4625-bbf2-8183dac9dd02"), Code = "B", Name = "B" }
        );
    }
}
