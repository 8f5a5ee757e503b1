using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move.factories
{
    public interface IMoveGoodDocumentItemFactory
    {
    }
}
