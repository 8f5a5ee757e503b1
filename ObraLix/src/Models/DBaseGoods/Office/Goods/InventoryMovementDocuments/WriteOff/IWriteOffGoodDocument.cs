/*
 * Declares a write-off document over IWriteOffGoodDocumentItem lines that adds only its supply and
 * retail totals.
 */
using CoreCs.Units.common.v2.concrete;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff
{
    /// <summary>
    /// Знак для документа списания.
    /// </summary>
    public interface IWriteOffGoodDocument
        : IGoodDocument<IWriteOffGoodDocumentItem>
    {
        ISum SupplySum { get; }
        ISum RetailSum { get; }
    }
}
