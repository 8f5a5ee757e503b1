using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager
{
    public interface IReturnGoodDocumentManagerScreen : IGoodDocumentManagerScreen<IReturnGoodDocument, IReturnGoodDocumentItem, IReturnGoodDocumentManager>
    {
        INodeList NodeList { get; }
    }
}
