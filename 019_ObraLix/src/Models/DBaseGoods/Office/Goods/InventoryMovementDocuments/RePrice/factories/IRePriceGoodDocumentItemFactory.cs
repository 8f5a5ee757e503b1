using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories
{
    public interface IRePriceGoodDocumentItemFactory
    {
    }
}
