/*
 * Document-type row classified by an OperationType value and a flag saying whether it affects
 * stock.
 */
using Shared.Data.Enums;

namespace Shared.Data.Entities;

public class DocumentType
{
    public Guid Id { get; set; }
    public string Code { get; set; }
    public string Description { get; set; }
    public OperationType OperationType { get; set; }
    public bool AffectsStock { get; set; }
}
