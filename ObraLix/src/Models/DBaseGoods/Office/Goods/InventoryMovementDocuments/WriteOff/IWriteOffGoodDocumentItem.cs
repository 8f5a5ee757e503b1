/*
 * Declares one line of a write-off document: the quantity and its retail and supply sums.
 * SetGoodAmount is the one setter it declares, and it returns a Result.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff
{
    /// <summary>
    /// Знак для строчки документа списания
    /// </summary>
    public interface IWriteOffGoodDocumentItem
        : IGoodDocumentItem
    {
        IQuantity Amount { get; }
        
        ISum RetailSum { get; }
        ISum SupplySum { get; }

        new Result SetGoodAmount(MeasureData<IQuantity> GoodAmount);
    }
}
