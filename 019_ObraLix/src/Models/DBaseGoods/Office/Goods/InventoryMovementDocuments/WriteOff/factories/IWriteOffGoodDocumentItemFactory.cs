using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using System.Diagnostics.CodeAnalysis;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff.factories
{
    public interface IWriteOffGoodDocumentItemFactory
    {
    }
}
