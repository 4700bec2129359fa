/*
 * Operation kinds numbered 0 to 6 by position, so reordering them changes their integer values.
 */
namespace Shared.Data.Enums;

public enum OperationType
{
    Adjustment,
    Sales,
    Collection,
    Transport,
    InternalMovement,
    Production,
    Purchase
}
