/*
 * ActivePayMode keeps one pay mode of a sales basket in sync with the basket manager, copying its
 * state into observable values and collections that other code can watch. Each update finds the
 * basket by Id, then the pay mode info by PayModeToken. If either is missing, the update returns
 * and every value keeps what it held before. The full update reads every group, while the
 * incremental update reads only the group named by the change kind. The fuel and department
 * collections are reconciled item by item by id rather than rebuilt, so existing elements stay in
 * place.
 */
namespace ObraLixImpl.Models.Pos.Sales.impl
{
  #region Using Directives

  using System;
using System.Collections.Generic;
  using System.Collections.ObjectModel;
using System.Linq;
using Catel.Collections;
  using ObraLix.Models.Pos.Sales;
  using CoreCli;
  using CoreCli.Log;
  using CoreCs.BaseTypes;
  using CoreCs.Tools;
  using CoreCs.Tools.Data;
  using CoreCs.Tools.String;
  using CoreCs.Values.common.Value;
  using VelveTo;
  using VelveTo.SalesManager;
  using VelveTo.SalesManager.BasketManager;
  using ObraLix.Models.Common;
  using ObraLixImpl.Models.Common.impl;

  #endregion


  /// <summary>
  /// Model for a single pay mode inside a basket, keyed by the basket Id together with
  /// PayModeToken.
  /// </summary>
  public class ActivePayMode : UpdatableModel<CBasket, IGkSalesBasketManager>, IActivePayMode
  {
    #region Fields

    /// <summary>
    /// This is the same object that is passed to the base as ItemSource; UpdatePrices uses it
    /// outside the update calls.
    /// </summary>
    private readonly IGkSalesBasketManager m_GkSalesBasketManager;

    private readonly ILog m_Log;
    /// <summary>
    /// Built once from the basket id and the pay mode token, so every trace line names both.
    /// </summary>
    private readonly Prefix m_Prefix;

    /// <summary>
    /// Each value is filled by passing it to a Get or Is method of the pay mode info. The fields
    /// are readonly and exposed through IValue getters, so subscribers keep the same instance
    /// across updates.
    /// </summary>
    private readonly UpdatableValue<string> m_CardNumber = new UpdatableValue<string>();
    private readonly UpdatableValue<string> m_PayModeName = new UpdatableValue<string>();
    private readonly UpdatableValue<bool?> m_CashSumMoneyAvailable = new UpdatableValue<bool?>();
    private readonly UpdatableValue<bool?> m_NonCashSumMoneyAvailable = new UpdatableValue<bool?>();
    private readonly UpdatableValue<bool?> m_BonusAvailable = new UpdatableValue<bool?>();
    private readonly UpdatableValue<bool?> m_NeedMoneySumAuthorize = new UpdatableValue<bool?>();
    private readonly UpdatableValue<bool> m_IsBankCardTerminalBindAlarm = new UpdatableValue<bool>();
    private readonly UpdatableValue<Result?> m_LastOperationResult = new UpdatableValue<Result?>();
    private readonly UpdatableValue<string> m_LastOperationMessage = new UpdatableValue<string>();
    private readonly UpdatableValue<TSolroZoCardsTypes?> m_SolroZoCardType = new UpdatableValue<TSolroZoCardsTypes?>();
    private readonly UpdatableValue<bool?> m_IsLocalCards = new UpdatableValue<bool?>();
    private readonly UpdatableValue<Id<CPayMode>> m_PayModeId = new UpdatableValue<Id<CPayMode>>();
    /// <summary>
    /// Changed in place by UpdateFuelInfos and UpdateDepartmentInfos, so bindings to these
    /// collections see individual add and remove notifications.
    /// </summary>
    private readonly ObservableCollection<IFuelInfo> m_FuelInfos = new ObservableCollection<IFuelInfo>();
    private readonly ObservableCollection<IDepartmentInfo> m_DepartmentInfos = new ObservableCollection<IDepartmentInfo>();
    private readonly UpdatableValue<string> m_MessageBalance = new UpdatableValue<string> ();
    private readonly UpdatableValue<string> m_MessageCalculate = new UpdatableValue<string> ();
    private readonly UpdatableValue<string> m_MessageRegister = new UpdatableValue<string> ();
		private readonly UpdatableValue<string> m_MessageReturn = new UpdatableValue<string>();
    private readonly UpdatableValue<string> m_CardAddInfo = new UpdatableValue<string>();
    private readonly UpdatableValue<string> m_OrgGroupName = new UpdatableValue<string>();
    private readonly UpdatableValue<string> m_GncGroupName = new UpdatableValue<string>();

    #endregion


    #region Constructors

    public ActivePayMode (Id<CBasket> Id, IGkSalesBasketManager ItemSource, Id<CPayModeToken> PayModeToken, ILog Log)
      : base (Id, ItemSource)
    {
      m_Prefix = LogId.ToPrefix<CBasket> (Id).Append<CPayModeToken> (PayModeToken).Build ();
      m_Log = Log;

      m_GkSalesBasketManager = ItemSource;

      // The private setter means the token is fixed for the life of the object, and every lookup
      // in the update methods uses it.
      this.PayModeToken = PayModeToken;
    }

    #endregion

    #region IActivePayMode Members

    public Id<CPayModeToken> PayModeToken { get; private set; }

    public IValue<Id<CPayMode>> PayModeId
    {
      get
      {
        return m_PayModeId;
      }
    }

    public IValue<string> CardNumber
    {
      get
      {
        return m_CardNumber;
      }
    }

    public IValue<string> PayModeName
    {
      get
      {
        return m_PayModeName;
      }
    }

    public IValue<Result?> LastOperationResult
    {
      get
      {
        return m_LastOperationResult;
      }
    }

    public IValue<string> LastOperationMessage
    {
      get
      {
        return m_LastOperationMessage;
      }
    }

    public IValue<bool?> CashSumMoneyAvailable
    {
      get
      {
        return m_CashSumMoneyAvailable;
      }
    }

    public IValue<bool?> NonCashSumMoneyAvailable
    {
      get
      {
        return m_NonCashSumMoneyAvailable;
      }
    }

    public IValue<bool?> BonusAvailable
    {
      get
      {
        return m_BonusAvailable;
      }
    }

    public IValue<bool?> NeedMoneySumAuthorize
    {
      get
      {
        return m_NeedMoneySumAuthorize;
      }
    }

    public IValue<bool> IsBankCardTerminalBindAlarm
    {
      get
      {
        return m_IsBankCardTerminalBindAlarm;
      }
    }

    public IValue<TSolroZoCardsTypes?> SolroZoCardType
    {
      get
      {
        return m_SolroZoCardType;
      }
    }

    public IValue<bool?> IsLocalCards
    {
      get
      {
        return m_IsLocalCards;
      }
    }

    public IValue<string> MessageBalance
    {
      get
      {
        return m_MessageBalance;
      }
    }
    public IValue<string> MessageCalculate
    {
      get
      {
        return m_MessageCalculate;
      }
    }
    public IValue<string> MessageRegister
    {
      get
      {
        return m_MessageRegister;
      }
    }
    public IValue<string> MessageReturn
    {
      get
      {
        return m_MessageReturn;
      }
    }
    public IValue<string> CardAddInfo
    {
      get
      {
        return m_CardAddInfo;
      }
    }
    public IValue<string> OrgGroupName
    {
      get
      {
        return m_OrgGroupName;
      }
    }
    public IValue<string> GncGroupName
    {
      get
      {
        return m_GncGroupName;
      }
    }

    public ObservableCollection<IFuelInfo> FuelInfos
    {
      get
      {
        return m_FuelInfos;
      }
    }

    public ObservableCollection<IDepartmentInfo> DepartmentInfos
    {
      get
      {
        return m_DepartmentInfos;
      }
    }

    /// <summary>
    /// Asks the manager to refresh the fuel prices for this basket and token, and returns its
    /// Result unchanged. It does not touch m_FuelInfos; those change only when UpdateFuelInfos runs
    /// during an update.
    /// </summary>
    public Result UpdatePrices ()
    {
      return m_GkSalesBasketManager.RefreshPayModeFuelPrices (Id, PayModeToken);
    }

    #endregion


    #region Overrides

    /// <summary>
    /// Full refresh. It reads the identity and availability group first, then the message group,
    /// then rebuilds the fuel and department collections from the same info object.
    /// </summary>
    protected override void UpdateImpl (IGkSalesBasketManager ItemSource)
    {
      IGkBasket GkBasket = ItemSource.GetBasketById (Id);
      // A missing basket is not treated as an error: the method returns quietly and leaves stale
      // values in place.
      if (GkBasket == null)
      {
        return;
      }

      IGkPayModeInfo GkPayModeInfo = GkBasket.GetPayModeInfo (PayModeToken);
      if (GkPayModeInfo == null)
      {
        return;
      }

      HandlegcSalesBasketPayModesInfoId (GkPayModeInfo);

      GkPayModeInfo.GetLastOperationResult (m_LastOperationResult);
      GkPayModeInfo.GetLastOperationMessage (m_LastOperationMessage);

      GkPayModeInfo.GetMessageBalance (m_MessageBalance);
      GkPayModeInfo.GetMessageCalculate (m_MessageCalculate);
      GkPayModeInfo.GetMessageRegister (m_MessageRegister);
      GkPayModeInfo.GetMessageReturn (m_MessageReturn);
      GkPayModeInfo.GetCardAddInfo (m_CardAddInfo);
      GkPayModeInfo.GetOrgGroupName (m_OrgGroupName);
      GkPayModeInfo.GetGncGroupName (m_GncGroupName);

      // The collections are reconciled last, after all scalar values are already current.
      UpdateFuelInfos (GkPayModeInfo);
      UpdateDepartmentInfos (GkPayModeInfo);
    }

    /// <summary>
    /// Reads the id, name, card number, availability flags, card type and local-card flag. Both the
    /// full refresh and the gcSalesBasketPayModesInfoId change kind use it, so the two paths fill
    /// the same set of values.
    /// </summary>
    private void HandlegcSalesBasketPayModesInfoId (IGkPayModeInfo GkPayModeInfo)
    {
      GkPayModeInfo.GetPayModeId (m_PayModeId);
      GkPayModeInfo.GetPayModeName (m_PayModeName);
      GkPayModeInfo.GetCardNumber (m_CardNumber);

      GkPayModeInfo.IsCashSumMoneyAvailable (m_CashSumMoneyAvailable);
      GkPayModeInfo.IsNonCashSumMoneyAvailable (m_NonCashSumMoneyAvailable);
      GkPayModeInfo.IsBonusAvailable (m_BonusAvailable);
      GkPayModeInfo.IsNeedMoneySumAuthorize (m_NeedMoneySumAuthorize);
      GkPayModeInfo.IsBankCardTerminalBindAlarm (m_IsBankCardTerminalBindAlarm);
      GkPayModeInfo.GetGncCardType (m_SolroZoCardType);
      GkPayModeInfo.IsLocalCards (m_IsLocalCards);

      // The check keeps the ToSign string from being built when tracing is off.
      if (Logs.IsTrace (m_Log))
      {
        m_Log.Trace (m_Prefix, "{0}", IsBankCardTerminalBindAlarm.ToSign ("IsBankCardTerminalBindAlarm"));
      }
    }
    
    /// <summary>
    /// Incremental refresh driven by one change kind. It does the same basket and pay mode lookup
    /// as the full refresh, then updates only the matching group.
    /// </summary>
    protected override void UpdateImpl (IGkSalesBasketManager ItemSource, ItemsListChangedData UpdateData)
    {
      if (Logs.IsTrace (m_Log))
      {
        m_Log.Trace (m_Prefix, "Update() - Kind:{0}", Selsavio.SalesManagerAgent.UpdateKindToString.Convert (UpdateData.DeviceListKind));
      }

      IGkBasket GkBasket = ItemSource.GetBasketById (Id);
      if (GkBasket == null)
      {
        return;
      }

      IGkPayModeInfo GkPayModeInfo = GkBasket.GetPayModeInfo (PayModeToken);
      if (GkPayModeInfo == null)
      {
        return;
      }

      // Kinds not listed here fall through the switch with no effect, after the lookup has already
      // been done.
      switch (UpdateData.DeviceListKind)
      {
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPayModesInfoFuelPrices:
          UpdateFuelInfos (GkPayModeInfo);
          break;

        // Reads the same nine message values as the full refresh, so both paths keep them
        // consistent.
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPayModesInfoLastMessage:
          GkPayModeInfo.GetLastOperationResult (m_LastOperationResult);
          GkPayModeInfo.GetLastOperationMessage (m_LastOperationMessage);

          GkPayModeInfo.GetMessageBalance (m_MessageBalance);
          GkPayModeInfo.GetMessageCalculate (m_MessageCalculate);
          GkPayModeInfo.GetMessageRegister (m_MessageRegister);
          GkPayModeInfo.GetMessageReturn (m_MessageReturn);
          GkPayModeInfo.GetCardAddInfo (m_CardAddInfo);
          GkPayModeInfo.GetOrgGroupName (m_OrgGroupName);
          GkPayModeInfo.GetGncGroupName (m_GncGroupName);

          break;

        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketPayModesInfoId:
          HandlegcSalesBasketPayModesInfoId (GkPayModeInfo);
          break;
      }
    }

    /// <summary>
    /// The fuel-kind list is the info entries in their order, followed by any price-only kinds. For
    /// example, infos [A, B] and prices [B, C] give [A, B, C]. Only the price loop checks for
    /// duplicates, so a kind repeated in the info list stays repeated.
    /// </summary>
    private void UpdateFuelInfos (IGkPayModeInfo GkPayModeInfo)
    {
      List<Id<CFuelKind>> ActualIds = new List<Id <CFuelKind>>();

      // The count is read once into ie, so the loop bound is fixed at the start of the loop.
      for (uint i = 0, ie = GkPayModeInfo.GetFuelInfosCount (); i < ie; i ++)
      {
        ActualIds.Add (GkPayModeInfo.GetFuelKindForInfo (i));
      }

      for (uint i = 0, ie = GkPayModeInfo.GetFuelPricesCount (); i < ie; i++)
      {
        Id<CFuelKind> FuelKindId = GkPayModeInfo.GetFuelKindForPrice (i);
        if (!ActualIds.Contains (FuelKindId))
        {
          ActualIds.Add (FuelKindId);
        }
      }

      // All three lists are computed before the collection changes, so each one compares against
      // the pre-update contents. Items are matched by equal Id.
      IList<IFuelInfo> Removed = m_FuelInfos.Removed (ActualIds, (Price, Id1) => Price.Id == Id1);
      IList<Id<CFuelKind>> Added = m_FuelInfos.Added (ActualIds, (Price, Id1) => Price.Id == Id1);
      IList<IFuelInfo> Updated = m_FuelInfos.Updated (ActualIds, (Price, Id1) => Price.Id == Id1);

      // Stale entries are removed first, new ones are then built from the current info, and the
      // remaining ones are updated in place. The Update call needs the concrete FuelInfo type.
      Removed.ForEach (Price => m_FuelInfos.Remove (Price));
      Added.ForEach (Id1 => m_FuelInfos.Add (new FuelInfo (Id1, GkPayModeInfo)));
      Updated.ForEach (Price => ((FuelInfo) Price).Update (GkPayModeInfo));
    }

    /// <summary>
    /// Unlike fuels, departments come only from the info list; there is no second source to merge.
    /// The remove, add and update order is the same as for fuels.
    /// </summary>
    private void UpdateDepartmentInfos (IGkPayModeInfo GkPayModeInfo)
    {
      List<Id<CDepartment>> Ids = new List<Id<CDepartment>>();

      for (uint i = 0, ie = GkPayModeInfo.GetDepartmentInfosCount (); i < ie; i++)
      {
        Ids.Add (GkPayModeInfo.GetDepartmentForInfo (i));
      }

      IList<IDepartmentInfo> Removed = m_DepartmentInfos.Removed (Ids, (Price, Id1) => Price.Id == Id1);
      IList<Id<CDepartment>> Added = m_DepartmentInfos.Added (Ids, (Price, Id1) => Price.Id == Id1);
      IList<IDepartmentInfo> Updated = m_DepartmentInfos.Updated (Ids, (Price, Id1) => Price.Id == Id1);

      Removed.ForEach (Price => m_DepartmentInfos.Remove (Price));
      Added.ForEach (Id1 => m_DepartmentInfos.Add (new DepartmentInfo (Id1, GkPayModeInfo)));
      Updated.ForEach (Price => ((DepartmentInfo) Price).Update (GkPayModeInfo));
    }

    /// <summary>
    /// Two pay modes are equal when the base comparison holds and their PayModeId values are equal.
    /// </summary>
    protected bool Equals (ActivePayMode other)
    {
      return 
        base.Equals (other) &&
        Equals (PayModeId, other.PayModeId);
    }

    public override bool Equals (object obj)
    {
      if (ReferenceEquals (null, obj))
      {
        return false;
      }

      if (ReferenceEquals (this, obj))
      {
        return true;
      }

      // Requires the exact same runtime type, so an instance of a derived class never equals an
      // ActivePayMode.
      if (obj.GetType () != GetType ())
      {
        return false;
      }

      return Equals ((ActivePayMode) obj);
    }

    /// <summary>
    /// Multiplication binds tighter than XOR, so this is (base hash × 397) XOR PayModeId's hash. It
    /// uses the same two parts that Equals compares.
    /// </summary>
    public override int GetHashCode ()
    {
      return base.GetHashCode () * 397 ^ PayModeId.GetHashCode ();
    }

    #endregion
  }
}
