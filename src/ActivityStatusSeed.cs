/*
 * Registers two fixed ActivityStatus rows, "active" and "inactive", as EF Core seed data on the
 * given ModelBuilder, so migrations insert them.
 */
using System;
using Shared.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace Shared.Data.Seeds
{
    internal class ActivityStatusSeed
    {
        public static void Seed(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ActivityStatus>().HasData(new ActivityStatus[]
            {
                new() {
                    // Keys are hard-coded because HasData needs stable keys; changing a Guid makes
                    // migrations delete and reinsert the row.
                    Id = new Guid("502D2AB7-2356-476A-92C9-E77637C5B642"),
                    Code = "active",
                    Description = "Ativo"
                },
                new() {
                    Id = new Guid("E0EAB567-66BA-4DB1-8C07-FE61D6592BAF"),
                    Code = "inactive",
                    Description = "Inativo"
                }
            });
        }
    }
}
