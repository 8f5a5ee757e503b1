/*
 * Supports the goods-return screens with small data carriers, a read-only view model over purchase
 * data, a shift selector and a navigation helper. The shift selector joins the currently open
 * shift with past shifts from the shift manager, sorts them newest first and exposes them as an
 * items view. Picking a shift writes its time range into the return basket through the sales
 * basket manager, while changes to the basket's target times can clear the selection. The
 * navigation helper picks the return screen from the state mode of the current return basket.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Helpers;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Shift;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Pos.GoodsReturn.Data;

namespace ObraLix.ViewModels.Pos.GoodsReturn
{
  struct FindChequesData
  {
    public FindChequesData(IBasket Basket, Id<CCheque> ChequeId) : this()
    {
      this.Basket = Basket;
      this.ChequeId = ChequeId;
    }

    public IBasket Basket { get; set; }

    public Id<CCheque> ChequeId { get; set; }
  }

  struct ReturnWithChequeData
  {
    public ReturnWithChequeData(IChequeData ChequeData) : this()
    {
      this.ChequeData = ChequeData;
      // A null ChequeData gives Id Invalid instead of throwing.
      ChequeId = ChequeData != null ? ChequeData.ChequeId : Id<CCheque>.Invalid;
    }

    public Id<CCheque> ChequeId { get; private set; }

    public IChequeData ChequeData { get; private set; }
  }
}

namespace ObraLix.ViewModels.Pos.GoodsReturn.Data
{
  public class PurchaseDataViewModel : GkViewModelBase
  {
    readonly IGoodsPurchaseData m_PurchaseData;

    public PurchaseDataViewModel(IGoodsPurchaseData PurchaseData)
    {
      this.m_PurchaseData = PurchaseData;
    }

    /// <summary>
    /// Each property reads the wrapped purchase data on every get; nothing is cached.
    /// </summary>
    public Id<CGoods> GoodsId { get { return m_PurchaseData.GoodsId; } }

    public CoreCs.Units.common.v2.concrete.IQuantity OrderAmount { get { return m_PurchaseData.OrderAmount; } }

    public CoreCs.Units.common.v2.concrete.IPrice OrderBasePrice { get { return m_PurchaseData.OrderBasePrice; } }

    public CoreCs.Units.common.v2.concrete.ISum OrderBaseSumMoney { get { return m_PurchaseData.OrderBaseSumMoney; } }

    public string GoodsName { get { return m_PurchaseData.GoodsName; } }
  }
}

namespace ObraLix.ViewModels.Pos.GoodsReturn
{
  struct ReturnWithoutChequeData
  {
    public ReturnWithoutChequeData(IBasket Basket, TStateMode StateMode) : this()
    {
      this.Basket = Basket;
      this.StateMode = StateMode;
    }

    public IBasket Basket { get; private set; }

    public TStateMode StateMode { get; private set; }
  }

  struct CreateGoodsReturnBasketRes
  {
    public CreateGoodsReturnBasketRes(Result Res, Id<CBasket> BasketId) : this()
    {
      this.Res = Res;
      this.BasketId = BasketId;
    }

    public Result Res { get; private set; }

    public Id<CBasket> BasketId { get; private set; }
  }
}

namespace ObraLix.ViewModels.Pos.GoodsReturn.Helpers
{
  /// <summary>
  /// Dispose must be called to unhook the two basket handlers and release the shift mapper.
  /// </summary>
  public class GoodsReturnShiftSelector : IDisposable
  {
    readonly EditableValue<ShiftContext> m_SelectedShift = new EditableValue<ShiftContext>();

    readonly IBasket m_Basket;
    readonly IShiftManager m_ShiftManager;
    readonly ISalesBasketManager m_SalesBasketManager;
    readonly IItemsCollectionViewFactory m_ItemsCollectionViewFactory;
    readonly IDispatcherService m_DispatcherService;
    readonly Action m_OnShiftSelected;

    public GoodsReturnShiftSelector(IBasket Basket, IShiftManager ShiftManager, ISalesBasketManager SalesBasketManager,
                                    IItemsCollectionViewFactory ItemsCollectionViewFactory, IDispatcherService DispatcherService, Action OnShiftSelected = null)
    {
      m_Basket = Basket;
      m_ShiftManager = ShiftManager;
      m_SalesBasketManager = SalesBasketManager;
      m_ItemsCollectionViewFactory = ItemsCollectionViewFactory;
      m_DispatcherService = DispatcherService;
      m_OnShiftSelected = OnShiftSelected;

      m_Basket.ReturnData.TargetTimeBegin.ValueChanged += UpdateSelectedShift;
      m_Basket.ReturnData.TargetTimeEnd.ValueChanged += UpdateSelectedShift;

      // One collection serves both the items view and the initial selection search below.
      var shifts = UniteCurentShiftWithOldShifts();

      // SelectShift is the callback the view calls when the user picks a shift; m_SelectedShift is
      // the value the view shows as selected.
      Shifts = m_ItemsCollectionViewFactory
        .Create(shifts, m_SelectedShift, s => s, SelectShift, "SetGoodsReturnTimeRange")
        .Async()
        .Build();

      // The initial selection is the shift whose OpenTime equals TargetTimeBegin. A closed shift
      // must also have CloseTime equal to TargetTimeEnd, while the open shift matches on its start
      // alone. With begin 08:00 and end 20:00, a shift from 08:00 to 20:00 matches but one from
      // 08:00 to 19:00 does not; with no match the selection is null.
      m_SelectedShift.Value = shifts.FirstOrDefault(shift =>
      {
        var shiftOpenTime = shift.OpenTime;

        if (shiftOpenTime == m_Basket.ReturnData.TargetTimeBegin.Value)
        {
          var shiftCloseTime = shift.CloseTime;

          if (shiftCloseTime != null)
          {
            return m_Basket.ReturnData.TargetTimeEnd.Value == shiftCloseTime;
          }

          return true;
        }

        return false;
      });
    }

    ObservableCollection<ShiftContext> UniteCurentShiftWithOldShifts()
    {
      var result = new CompositeObservableCollection<ShiftContext>();

      var currentShift = m_ShiftManager.CurrentShift.Value;
      if (currentShift != null)
      {
        // For the open shift, operators are listed by their NameForCheque.
        var users = new List<string>(currentShift.ShiftOperators.Select(O => O.Operator.Value.NameForCheque.Value).ToList());

        // A null close time marks the open shift; SelectShift replaces it with the current time.
        var curentShift = new ShiftContext(currentShift.ShiftOpenTime.GetVal(), null, users);

        // The open shift goes in as a one-item collection built once, so it does not follow later
        // changes of CurrentShift.
        result.Add(new ObservableCollection<ShiftContext>{ curentShift });
      }

      // The mapper is kept in a field so Dispose can release it.
      m_ShiftMapper = new ObservableCollectionMapper<ShiftContext, IShift>(m_ShiftManager.Items,
                                                                           Shift => new ShiftContext(Shift.OpenTime, Shift.CloseTime,
                                                                                                      Shift.Users.Select(U => U.UserName).ToList()));

      result.Add(m_ShiftMapper);

      // The arguments are compared in reverse order, so shifts sort by OpenTime descending, newest
      // first.
      var comparer = new CustomComparer<ShiftContext>((Shift1, Shift2) => Shift2.OpenTime.CompareTo(Shift1.OpenTime));

      var filteredCollection = new FilteredCollection<ShiftContext>(result) { Comparer = comparer };
      return filteredCollection;
    }

    ObservableCollectionMapper<ShiftContext, IShift> m_ShiftMapper;

    public IItemsCollectionView<ShiftContext> Shifts { get; private set; }

    public void UnselectShift()
    {
      m_SelectedShift.Value = null;
    }

    /// <summary>
    /// The selection and the optional callback run through the dispatcher. The range is then sent
    /// to the basket manager, and its result is returned to the items view. openTime and closeTime
    /// are read after Invoke, so the delegate must have run by then.
    /// </summary>
    CoreCli.Result SelectShift(ShiftContext Shift)
    {
      DateTime? openTime = null;
      DateTime? closeTime = null;

      m_DispatcherService.Invoke(
        () =>
        {
          m_SelectedShift.Value = Shift;

          openTime = Shift.OpenTime;
          closeTime = Shift.CloseTime ?? DateTime.Now;

          if (m_OnShiftSelected != null)
          {
            m_OnShiftSelected.Invoke();
          }
        });

      return m_SalesBasketManager.SetGoodsReturnTimeRange(m_Basket.Id, openTime.Value, closeTime.Value);
    }

    void UpdateSelectedShift(object Sender, EventArgs Args)
    {
      // The selection is cleared only when either bound becomes null; a move to other non-null
      // times keeps it.
      if (m_Basket.ReturnData.TargetTimeBegin.Value == null || m_Basket.ReturnData.TargetTimeEnd.Value == null)
      {
        m_SelectedShift.Value = null;
      }
    }

    public void Dispose()
    {
      m_Basket.ReturnData.TargetTimeBegin.ValueChanged -= UpdateSelectedShift;
      m_Basket.ReturnData.TargetTimeEnd.ValueChanged -= UpdateSelectedShift;
      m_ShiftMapper.Dispose();
    }
  }

  public class ShiftContext
  {
    public ShiftContext(DateTime OpenTime, DateTime? CloseTime, System.Collections.Generic.List<string> Users)
    {
      this.OpenTime = OpenTime;
      this.CloseTime = CloseTime;
      this.Users = Users;
    }

    public DateTime OpenTime { get; private set; }

    public DateTime? CloseTime { get; private set; }

    public List<string> Users { get; private set; }
  }

  public class GoodReturnScreensNavigationHelper
  {
    public GoodReturnScreensNavigationHelper(IGasKitNavigation GasKitNavigation, IGoodsReturnBasketManager GoodsReturnBasketManager, ILog Log)
    {
      m_GasKitNavigation = GasKitNavigation;
      m_GoodsReturnBasketManager = GoodsReturnBasketManager;
      m_Log = Log;
    }

    public Result Navigate()
    {
      var basket = m_GoodsReturnBasketManager.CurrentBasket.Value;

      // Without a current return basket, the user starts at the general goods-return screen.
      if (basket == null)
      {
        return m_GasKitNavigation.Window.Pos.GoodsReturn();
      }

      var stateMode = basket.ReturnData.GoodsReturnDataStateMode.Value;

      switch (stateMode)
      {
        case VelveTo.SalesManager.BasketManager.TStateMode.STMReturnByCheque:
          var chequeId = basket.ReturnData.SelectedChequeId.Value;
          // The selected cheque is looked up in the basket's cheque list by SelectedChequeId. If
          // it is not there, Result.Assertion is returned and no screen opens.
          var selectedCheque = basket.ReturnData.Cheques.FirstOrDefault(Cheque => Cheque.Id == chequeId);
          if (selectedCheque == null)
          {
            return Result.Assertion;
          }

          // The cheque data gets its own log made by DuplicateAdd with the name BasketChequeData.
          return m_GasKitNavigation.Window.Pos.ReturnGoodsWithCheque(new BasketChequeData(selectedCheque.ChequeReturnData, basket, m_Log.DuplicateAdd("BasketChequeData")));

        case VelveTo.SalesManager.BasketManager.TStateMode.STMFreeReturn:
          return m_GasKitNavigation.Window.Pos.ReturnGoodsWithoutCheque(basket);

        // Any other state mode falls back to the general goods-return screen.
        default:
          return m_GasKitNavigation.Window.Pos.GoodsReturn();
      }
    }

    readonly IGasKitNavigation m_GasKitNavigation;
    readonly IGoodsReturnBasketManager m_GoodsReturnBasketManager;
    readonly ILog m_Log;
  }
}
