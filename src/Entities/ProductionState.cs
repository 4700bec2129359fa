/*
 * Production-state row that stores a text Color beside its code and name.
 */
namespace Shared.Data.Entities;

public class ProductionState
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public string Color { get; set; }
}
