using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply.factories
{
    public interface ISupplyGoodDocumentItemFactory
    {
    }
}
