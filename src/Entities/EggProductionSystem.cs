/*
 * Production-system row whose code is an integer, unlike the other tables.
 */
namespace Shared.Data.Entities;

public class EggProductionSystem
{
    public Guid Id { get; set; }
    public int Code { get; set; }
    public string Name { get; set; }
}
