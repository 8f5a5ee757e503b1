/*
 * Builds goods node models for the item factory base, naming NodeData as the concrete type.
 * GetItemId resolves a list position to an id through the source entry found at that position.
 */
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.impl;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories
{
  //  This class instantiates concrete objects for INodeData interface
  [ExcludeFromCodeCoverage]
  public class NodeDataFactory : ItemFactory<INodeData, COfficeGoodsNode, IGkNodeList>, INodeDataFactory
  {
    public NodeDataFactory () : base (typeof(NodeData))
    {
    }

    protected override Id<COfficeGoodsNode> GetItemId (uint Index, IGkNodeList ItemDataSource, out CoreCli.Result Res)
    {
      // Success is set before the lookup, so callers never see a failure result from this method.
      Res = CoreCli.ResCode.Success;
      return ItemDataSource.GetListItemByIndex (Index).GetId ();
    }
  }
}
