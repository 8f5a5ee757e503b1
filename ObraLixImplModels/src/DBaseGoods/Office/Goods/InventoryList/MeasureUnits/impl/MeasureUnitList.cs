/*
 * Keeps an observable list of measure unit models in step with the measure unit list source. The
 * measure unit data factory builds each model, by id or by position, and gives it the item log.
 * When the source reports an items-list change, SyncItemsImpl clears Items and fetches positions
 * zero to the source count minus one. FindItem then searches that rebuilt list by number.
 */
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using System.Linq;

using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLixImpl.Models.Common.factories;
using Catel;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.impl
{
  public class MeasureUnitList : InventoryDictionary<IMeasureUnitData, COfficeMeasureUnit>, IMeasureUnitList
  {
    #region Fields

    private readonly IGkMeasureUnitList m_GkManager;
    private readonly IMeasureUnitDataFactory m_MeasureUnitDataFactory;

    #endregion

    #region Constructors

    public MeasureUnitList (
      IGkMeasureUnitList GkManager, IMeasureUnitDataFactory MeasureUnitDataFactory,
      IDispatcherService DispatcherService, ILog Log
    )
      : base (GkManager, DispatcherService, Log)
    {
      Argument.IsNotNull ("MeasureUnitDataFactory", MeasureUnitDataFactory);

      m_GkManager = GkManager;
      m_MeasureUnitDataFactory = MeasureUnitDataFactory;
    }

    #endregion

    #region Methods

    public override IMeasureUnitData FetchItem (Id<COfficeMeasureUnit> Id)
    {
      return m_MeasureUnitDataFactory.CreateItem (Id, m_GkManager, base.GetItemLog());
    }

    public override IMeasureUnitData FetchItem (uint Index)
    {
      return m_MeasureUnitDataFactory.CreateItem (Index, m_GkManager, base.GetItemLog());
    }

    public override uint GetItemsCount()
    {
      return m_GkManager.GetListItemsCount ();
    }


    public IMeasureUnitData FindItem (Num<COfficeMeasureUnit> Num)
    {
      // Linear search in list order. Returns the first model whose number equals Num, or null when
      // nothing matches or the list is empty.
      return Items.FirstOrDefault (Data => Data.Num.Value == Num);
    }

    protected override void SyncItemsImpl (ItemsListChangedEventArgs ChangedEventArgs)
    {
      #region Body

      // Only the items-list kind triggers a rebuild; other kinds are ignored.
      switch (ChangedEventArgs.Data.DeviceListKind)
      {
      case (VelveTo.DeviceListKind.ItemsList):
        this.Items.Clear();

        // With a count of 2, positions 0 and 1 are fetched in that order, so Items follows the
        // source's order.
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
