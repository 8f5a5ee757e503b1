using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Suppliers
{
    public interface ISupplierListScreen : IInventoryListScreen<COfficeGoodsNode, INodeData, INodeList>
    {
    }
}
