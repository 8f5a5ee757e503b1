/*
 * Declares one line of a move document: the good's quantity, its supply price and new retail
 * price, and the supply and retail sums. Its only two setters, for quantity and new retail price,
 * each take MeasureData and return a Result.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move
{
    /// <summary>
    /// Знак для строчки документа перемещения.
    /// </summary>
    public interface IMoveGoodDocumentItem
        : IGoodDocumentItem
    {
        IPrice NewRetailPrice { get; }
        IPrice SupplyPrice { get; }
        IQuantity Amount { get; }
        ISum SupplySum { get; }
        ISum RetailSum { get; }

        new Result SetGoodAmount(MeasureData<IQuantity> GoodAmount);
        new Result SetNewRetailPrice(MeasureData<IPrice> NewPrice);
    }
}
