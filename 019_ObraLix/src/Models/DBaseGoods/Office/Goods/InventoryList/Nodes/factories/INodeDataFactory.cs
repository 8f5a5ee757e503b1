using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories
{
    public interface INodeDataFactory : IItemFactory<INodeData, COfficeGoodsNode, IGkNodeList>
    {
    }
}
