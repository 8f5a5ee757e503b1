/*
 * Keeps a list of inventory node data in step with the node list that m_GkManager exposes. Each
 * item is built by the node-data factory from that source, either by id or by position. When an
 * items-list change arrives, the whole local list is cleared and rebuilt by index. FindItem
 * searches only what that rebuild loaded.
 */
using System;
using System.Linq;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using VelveTo.Office.Goods.InventoryList;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Collections.impl;
using VelveTo;
using ObraLixImpl.Models.Pos.Common.impl;
using VelveTo.SalesManager;
using ObraLixImpl.Models.Common.impl;

using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;
using ObraLixImpl.Models.Common.factories;
using Catel;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.impl
{
  public class NodeList : InventoryDictionary<INodeData, COfficeGoodsNode>, INodeList
  {
    #region Constructors

    public NodeList (
      IGkNodeList GkManager, INodeDataFactory NodeDataFactory,
      IDispatcherService DispatcherService, ILog Log
    )
      : base (GkManager, DispatcherService, Log)
    {
      // The factory is checked here because every FetchItem call depends on it.
      Argument.IsNotNull ("NodeDataFactory", NodeDataFactory);

      m_GkManager = GkManager;
      m_NodeDataFactory = NodeDataFactory;
    }

    #endregion

    #region Fields

    private readonly IGkNodeList m_GkManager;
    private readonly INodeDataFactory m_NodeDataFactory;

    #endregion

    #region Methods

    public override INodeData FetchItem (Id<COfficeGoodsNode> Id)
    {
      // Each call asks the factory for a new item; nothing is cached here.
      return m_NodeDataFactory.CreateItem (Id, m_GkManager, GetItemLog());
    }

    public override INodeData FetchItem (uint Index)
    {
      return m_NodeDataFactory.CreateItem (Index, m_GkManager, GetItemLog());
    }

    public override uint GetItemsCount()
    {
      return m_GkManager.GetListItemsCount();
    }

    public INodeData FindItem(Num<COfficeGoodsNode> Num)
    {
      // Scans only the items already loaded, so it returns null before the first sync or when
      // nothing matches. With duplicate numbers, the first match wins.
      return Items.FirstOrDefault (Data => Data.Num.Value == Num);
    }

    protected override void SyncItemsImpl (ItemsListChangedEventArgs ChangedEventArgs)
    {
      #region Body

      // Other list kinds fall through and leave Items unchanged.
      switch (ChangedEventArgs.Data.DeviceListKind)
      {
      case (VelveTo.DeviceListKind.ItemsList):
        this.Items.Clear();

        // The count is read once before the loop; a count of 3 fetches indices 0, 1 and 2.
        uint Length = this.GetItemsCount();
        
        for (uint i = 0; i < Length; ++i)
          this.Items.Add (this.FetchItem (i));

        break;
      }

      #endregion
    }

    #endregion
  }
}
