/*
 * Reference row with a Guid key, a text code and a description.
 */
namespace Shared.Data.Entities;

public class ActivityStatus
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
}
