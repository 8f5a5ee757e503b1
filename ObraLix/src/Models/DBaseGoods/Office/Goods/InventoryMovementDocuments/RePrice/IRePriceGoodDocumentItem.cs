/*
 * Declares one line of a repricing document: quantity, supply price, current and new retail price,
 * and a PriceDiff price. The only setter it declares is for the new retail price, which returns a
 * Result.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice
{
    /// <summary>
    /// Знак для строчки документа изменения цены.
    /// </summary>
    public interface IRePriceGoodDocumentItem
        : IGoodDocumentItem
    {
        IPrice NewRetailPrice { get; }
        IPrice RetailPrice { get; }
        IPrice SupplyPrice { get; }
        IQuantity Amount { get; }
        IPrice PriceDiff { get; }

        new Result SetNewRetailPrice(MeasureData<IPrice> NewPrice);
    }
}
