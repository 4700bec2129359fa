/*
 * Seeds four production states, pending, ready, inProgress and finished, each with a Portuguese
 * name and a hex color string.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds
{
    internal static class ProductionStateSeed
    {
        public static void Seed(ModelBuilder modelBuilder)
        {
            // The pending and ready rows share the color #17A2B8, so only Code or Name tells them
            // apart. Codes are camelCase, as in inProgress, unlike the lowercase codes of some
            // other seeds.
            modelBuilder.Entity<ProductionState>().HasData(
                new ProductionState() { Id = new Guid("E0DAB92F-C683-4016-9B1B-D4719E86207E"), Code = "pending", Name = "Pendente", Color = "#17A2B8" },
                new ProductionState() { Id = new Guid("7DF641F6-C58A-477C-BBBB-43585EC068B2"), Code = "ready", Name = "Pronto", Color = "#17A2B8" },
                new ProductionState() { Id = new Guid("84B0B63B-0244-4228-BC82-4F4C7BEC224D"), Code = "inProgress", Name = "Em execução", Color = "#E99D00" },
                new ProductionState() { Id = new Guid("CC90888C-2EF0-4A16-800C-8D6BAE50C74A"), Code = "finished", Name = "Concluido", Color = "#28A745" }
            );
        }
    }
}
