/*
 * Declares one line of a return document, holding the quantity with its supply and retail sums.
 * The one setter it declares is SetGoodAmount, which returns a Result.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return
{
    /// <summary>
    /// Знак для строчки документа возврата.
    /// </summary>
    public interface IReturnGoodDocumentItem
        : IGoodDocumentItem
    {
        IQuantity Amount { get; }
        ISum SupplySum { get; }
        ISum RetailSum { get; }

        new Result SetGoodAmount(MeasureData<IQuantity> GoodAmount);
    }
}
