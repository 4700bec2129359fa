/*
 * Product-type row with a code, a name and a component flag.
 */
namespace Shared.Data.Entities;

public class ProductType
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool IsComponent { get; set; }
}
