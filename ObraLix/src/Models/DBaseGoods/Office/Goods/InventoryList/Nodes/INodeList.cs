/*
 * A filterable list of nodes that adds lookup by Num, the key INodeData carries through INumable.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes
{
    public interface INodeList : IInventoryList<INodeData, COfficeGoodsNode>
    {
        INodeData FindItem(Num<COfficeGoodsNode> Num);
    }
}
