/*
 * Terminal-screen row with a code, a name and an IsActive flag.
 */
namespace Shared.Data.Entities;

public class TerminalScreen
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public bool IsActive { get; set; }
}
