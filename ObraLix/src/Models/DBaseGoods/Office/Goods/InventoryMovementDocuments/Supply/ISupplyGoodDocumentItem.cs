/*
 * Declares one line of a supply document: quantity, retail and supply price and sum, and a
 * separate TsdAmount quantity. It declares setters for the quantity, both prices and the supply
 * sum, each returning a Result; the retail sum has no setter.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply
{
    /// <summary>
    /// Знак для строчки документа прихода
    /// </summary>
    public interface ISupplyGoodDocumentItem
        : IGoodDocumentItem
    {
        IQuantity Amount { get; }
        
        IPrice RetailPrice { get; }
        IPrice SupplyPrice { get; }
        ISum RetailSum { get; }
        ISum SupplySum { get; }
        IQuantity TsdAmount { get; }

        new Result SetGoodAmount(MeasureData<IQuantity> GoodAmount);
        Result SetRetailPrice(MeasureData<IPrice> NewPrice);
        Result SetSupplyPrice(MeasureData<IPrice> NewPrice);
        Result SetSupplySum(MeasureData<ISum> NewSum);
    }
}
