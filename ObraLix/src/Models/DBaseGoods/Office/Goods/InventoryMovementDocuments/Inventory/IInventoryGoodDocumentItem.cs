/*
 * Describes one inventory line with retail and supply prices, old and new amounts, and a retail
 * sum. Of these values, only NewAmount has a setter here: SetNewGoodAmount, which takes a
 * MeasureData of quantity and returns a Result.
 */
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory
{
    public interface IInventoryGoodDocumentItem : IGoodDocumentItem
    {
        IPrice RetailPrice { get; }
        IPrice SupplyPrice { get; }
        IQuantity NewAmount { get; }
        IQuantity OldAmount { get; }
        ISum RetailSum { get; }

        Result SetNewGoodAmount(MeasureData<IQuantity> NewGoodAmount);
    }
}
