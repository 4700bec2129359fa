/*
 * Seeds nine terminal screens as fixed rows with hard-coded Guids, each with a Portuguese name, a
 * camelCase code and an IsActive flag.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Data.Entities;

namespace Shared.Data.Seeds;

internal class TerminalScreenSeed
{
    public static void Seed(ModelBuilder modelBuilder)
    {
        // Only eggEntry, eggTransport and transportReceipt are seeded with IsActive true, and the
        // other six are false. Because HasData values are written into migrations, changing a flag
        // here takes effect through the next migration, which updates that row in place since its
        // Guid stays the same. That update can overwrite any change made to the same column
        // directly in the database.
        modelBuilder.Entity<TerminalScreen>().HasData(
            new TerminalScreen() { Id = new Guid("60FDC67F-8EA9-417C-B0AD-1869F18E2247"), Name = "Recolha de Ovos", Code = "eggEntry", IsActive = true },
            new TerminalScreen() { Id = new Guid("8D83AAC4-8D31-4746-B698-82B6DD770813"), Name = "Transporte de Ovos", Code = "eggTransport", IsActive = true },
            new TerminalScreen() { Id = new Guid("C05E3783-2B82-4B9E-979E-3783739D5AE5"), Name = "Movimento Internos", Code = "internalMovement", IsActive = false },
            new TerminalScreen() { Id = new Guid("0B18C620-E3F0-4E1A-B309-42EF9F3D77A1"), Name = "Recebimento de Transporte", Code = "transportReceipt", IsActive = true },
            new TerminalScreen() { Id = new Guid("17D7343B-9D23-4E6E-B00E-E05EAA99549C"), Name = "Receção de Mercadorias", Code = "supplierReceipt", IsActive = false },
            new TerminalScreen() { Id = new Guid("3D978B09-8712-4455-A60F-33B68A96F170"), Name = "Expedição", Code = "shipping", IsActive = false },
            new TerminalScreen() { Id = new Guid("50E3DFEA-B4C4-4480-A2FF-922A7CB7081D"), Name = "Produção", Code = "production", IsActive = false },
            new TerminalScreen() { Id = new Guid("2921E236-DF13-4E63-8616-FA0445A7EC7E"), Name = "Receção de Ovos", Code = "eggsReceipt", IsActive = false },
            new TerminalScreen() { Id = new Guid("56C11C77-BB1D-4123-B881-CB1E1F2FB8BF"), Name = "Transporte Mat. Embalamento", Code = "packingMaterialTransport", IsActive = false }
        );
    }
}
