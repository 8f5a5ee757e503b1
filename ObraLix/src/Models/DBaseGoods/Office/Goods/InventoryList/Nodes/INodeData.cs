/*
 * Describes one node with name, full name, address and detail, the fields IGoodsImport takes for
 * all three of its node kinds. Beyond those fields, NodeType is the only one here, and it is
 * nullable.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes
{
    public interface INodeData : IUpdatableModel<COfficeGoodsNode>,
        IIdentifiable<COfficeGoodsNode>, INumable<COfficeGoodsNode>
    {
        IValue<string> Name { get; }
        IValue<string> FullName { get; }
        IValue<string> Address { get; }
        IValue<string> Detail { get; }
        IValue<TNodeTypes?> NodeType { get; }
    }
}
