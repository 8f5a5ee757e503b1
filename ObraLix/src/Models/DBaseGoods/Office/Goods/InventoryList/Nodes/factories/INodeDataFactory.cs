using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories
{
    public interface INodeDataFactory : IItemFactory<INodeData, COfficeGoodsNode, IGkNodeList>
    {
    }
}
