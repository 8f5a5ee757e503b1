/*
 * Keeps an observable list of good models in step with the goods list source, and hands it out
 * through a sorted view. The constructor wraps the base collection in a filtered collection that
 * uses an identifiable comparer, and ItemsList returns that view instead of the base one. Items
 * are built by the good data factory, by id or by position. When an items-list change arrives,
 * SyncItemsImpl refills the underlying base collection from position zero up to the source's
 * count.
 */
using System;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using VelveTo.Office.Goods.InventoryList;
using CoreCs.BaseTypes;
using CoreCs.Services;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCs.Collections.impl;
using VelveTo;
using ObraLixImpl.Models.Pos.Common.impl;
using VelveTo.SalesManager;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using ObraLixImpl.Models.Common.factories;
using Catel;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.impl
{
  public class GoodsList : InventoryDictionary<IGoodData, CGoods>, IGoodsList
  {
    #region Properties
    /// <summary>
    /// Sorted view over base.ItemsList. It is readonly, so ItemsList returns the same view object
    /// for the whole life of the list.
    /// </summary>
    private readonly FilteredCollection<IGoodData> m_SortedItems;

    protected override ObservableCollection<IGoodData> ItemsList
    {
      get
      {
        return this.m_SortedItems;
      }
    }

    #endregion


    #region Fields

    private readonly IGkGoodList m_GkManager;
    private readonly IGoodDataFactory m_GoodDataFactory;

    #endregion

    #region Constructors

    public GoodsList (
      IGkGoodList GkManager, IGoodDataFactory GoodDataFactory, IDispatcherService DispatcherService, ILog Log
    )
      : base (GkManager, DispatcherService, Log)
    {
      Argument.IsNotNull ("GoodDataFactory", GoodDataFactory);

      m_GkManager = GkManager;

      m_GoodDataFactory = GoodDataFactory;
      
      m_SortedItems = new FilteredCollection<IGoodData> (base.ItemsList);

      m_SortedItems.Comparer = new IdentifiableComparer<CGoods>();
    }

    #endregion

    #region Methods

    public override IGoodData FetchItem (Id<CGoods> Id)
    {
      // Unlike the position overload, this model gets a log made with DuplicateAdd and the label
      // Good rather than the item log.
      return m_GoodDataFactory.CreateItem (Id, m_GkManager, GetLog().DuplicateAdd ("Good"));
    }

    public override IGoodData FetchItem (uint Index)
    {
      return m_GoodDataFactory.CreateItem (Index, m_GkManager, GetItemLog());
    }

    public override uint GetItemsCount()
    {
      return m_GkManager.GetListItemsCount();
    }

    protected override void SyncItemsImpl (ItemsListChangedEventArgs ChangedEventArgs)
    {
      #region Body

      // Only the items-list kind is handled; any other kind leaves the items untouched.
      switch (ChangedEventArgs.Data.DeviceListKind)
      {
      case (VelveTo.DeviceListKind.ItemsList):
        // Writes go to the base collection, not the sorted view. The list is rebuilt from scratch:
        // a count of 3 fetches positions 0, 1 and 2, and a count of 0 leaves it empty.
        base.ItemsList.Clear();

        uint Length = this.GetItemsCount();
        for (uint i = 0; i < Length; ++i)
          base.ItemsList.Add (this.FetchItem (i));

        break;
      }

      #endregion
    }

    #endregion
  }
}
