/*
 * Keeps the observable collection of department models in step with the department list manager.
 * Items are built on demand through the injected department factory, by id or by index, always
 * against the same manager and with the log supplied by the base. When the manager reports a
 * change to the items list, the whole collection is rebuilt from index zero up to the current
 * count.
 */
#region Using Directives

using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using Catel;
using VelveTo;
using VelveTo.Office.Goods.InventoryList;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Common;

#endregion

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.impl
{
  public class DepartmentList : InventoryDictionary<IDepartmentData, CDepartment>, IDepartmentList
  {
    #region Variables

    private readonly IGkDepartmentList m_GkManager;
    private readonly IDepartmentDataFactory m_DepartmentDataFactory;

    #endregion Variables

    #region Constructor/Destructor

    public DepartmentList(
      IGkDepartmentList GkManager,
      IDepartmentDataFactory DepartmentDataFactory,
      IDispatcherService DispatcherService,
      ILog Log)
      : base(
        GkManager,
        DispatcherService,
        Log)
    {
      // Catel throws ArgumentNullException here if the factory is missing; the manager is passed
      // to the base and is not checked in this constructor.
      Argument.IsNotNull("DepartmentDataFactory", DepartmentDataFactory);

      m_GkManager = GkManager;
      m_DepartmentDataFactory = DepartmentDataFactory;
    }

    #endregion Constructor/Destructor

    #region Overriden methods

    public override IDepartmentData FetchItem(Id<CDepartment> Id)
    {
      return m_DepartmentDataFactory.CreateItem(Id, m_GkManager, GetItemLog());
    }

    public override IDepartmentData FetchItem(uint Index)
    {
      return m_DepartmentDataFactory.CreateItem(Index, m_GkManager, GetItemLog());
    }

    public override uint GetItemsCount()
    {
      return m_GkManager.GetListItemsCount();
    }

    protected override void SyncItemsImpl(ItemsListChangedEventArgs ChangedEventArgs)
    {
      // Notifications about other kinds of device lists are ignored and leave Items untouched.
      if (ChangedEventArgs.Data.DeviceListKind != VelveTo.DeviceListKind.ItemsList) return;

      Items.Clear();

      // The count is read once, before the loop; with a count of 3 this fetches indexes 0, 1 and 2
      // and creates a new model object for each.
      for (uint i = 0u, count = GetItemsCount(); i < count; i++) Items.Add(FetchItem(i));
    }

    #endregion Overriden methods
  }
}
