/*
 * Seeds a single egg grader type with code "moba" as a fixed row, whose hard-coded Guid keeps its
 * key the same across migrations.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds
{
    internal class EggGraderTypeSeed
    {
        public static void Seed(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<EggGraderType>().HasData(
                new EggGraderType() { Id = new Guid("FEA8F5CC-C27B-4EA9-8A86-68D7ED0812E9"), Code = "moba", Name = "Moba" }
            );
        }
    }
}
