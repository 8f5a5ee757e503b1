using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager
{
    public interface ISupplyGoodDocumentManagerScreen : IGoodDocumentManagerScreen<ISupplyGoodDocument, ISupplyGoodDocumentItem, ISupplyGoodDocumentManager>
    {
        INodeList NodeList { get; }
    }
}
