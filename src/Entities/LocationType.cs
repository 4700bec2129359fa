/*
 * Location-type row with four flags, marking system, root, egg-producing and stock-holding types.
 */
namespace Shared.Data.Entities;

public class LocationType
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool IsSystem { get; set; }
    public bool IsRoot { get; set; }
    public bool ProducesEggs { get; set; }
    public bool HasStock { get; set; }
}
