using VelveTo.Office.Goods.InventoryMovementDocuments;
using CoreCs.BaseTypes;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories
{
    public interface IReturnGoodDocumentItemFactory
    {
    }
}
