/*
 * Keeps one pay mode in step with the sales pay-mode manager it is read from, exposing each
 * property as an observable value holder plus a collection of current fuel prices. The constructor
 * stores the manager and the fuel-price factory, then calls the inherited Update. The full refresh
 * fetches the pay mode by Id and either resets every value, when the source is not valid, or has
 * the source fill each holder and then reconciles the price list by fuel kind. A second refresh
 * overload applies only incremental fuel-kind list changes to the prices, leaving the other values
 * alone.
 */
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using Catel;
using Catel.Collections;

using CoreCli;
using LibCoreCli;

using VelveTo;
using VelveTo.SalesManager.PayModeManager;

using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.PayMode.factories;

using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.PayMode.impl
{
  /// <summary>
  /// The debugger shows the name, the Id and the number, for example "Cash(3, 1)".
  /// </summary>
  [DebuggerDisplay("{Name.Value}({Id}, {Num.Value})")]
  internal class PayMode : UpdatableModel<CPayMode, IGkSalesPayModeManager>, IPayMode
  {
    #region IPayMode Members
    /// <summary>
    /// Holds one ICurrentFuelPrice per fuel kind; callers see the same collection instance, so
    /// changes made by the refreshes appear in it directly.
    /// </summary>
    public ObservableCollection<ICurrentFuelPrice> CurrentPrices { get { return m_CurrentPrices; } }
    public IValue<string> Name { get { return m_Name; } }
    public IValue<Num<CPayMode>> Num { get { return m_Num; } }
    public IValue<bool?> IsVisible { get { return m_IsVisible; } }
    public IValue<bool?> IsFreeChoice { get { return m_IsFreeChoice; } }
    public IValue<bool?> IsFailured { get { return m_IsFailured; } }
    public IValue<Result?> FailureReason { get { return m_FailureReason; } }
    public IValue<bool?> IsOwnFuelPricesCash { get { return m_IsOwnFuelPricesCash; } }
    public IValue<bool?> IsOwnFuelPricesNonCash { get { return m_IsOwnFuelPricesNonCash; } }
    public IValue<bool?> IsPayCashAllowed { get { return m_IsPayCashAllowed; } }
    public IValue<bool?> IsPayNonCashAllowed { get { return m_IsPayNonCashAllowed; } }
    /// <summary>
    /// These plugin-kind flags are plain bool, so an invalid source sets them to false, while the
    /// other flags become null.
    /// </summary>
    public IValue<bool> IsPayModePluginKindSimple { get { return m_IsPayModePluginKindSimple; } }
    public IValue<bool> IsPayModePluginKindSolroZoCards { get { return m_IsPayModePluginKindSolroZoCards; } }
    public IValue<bool> IsPayModePluginKindLocalCards { get { return m_IsPayModePluginKindLocalCards; } }
    public IValue<bool> IsPayModePluginKindBankCardProcessing { get { return m_IsPayModePluginKindBankCardProcessing; } }
    public IValue<bool> IsPayModePluginKindFuelBusinessSberbank { get { return m_IsPayModePluginKindFuelBusinessSberbank; } }
    public IValue<bool?> IsQualifiedForFreeCheque { get { return m_IsQualifiedForFreeCheque; } }
    #endregion

    #region .ctor
    public PayMode(Id<CPayMode> Id, IGkSalesPayModeManager ItemSource, ICurrentFuelPriceFactory CurrentFuelPriceFactory)
      : base(Id, ItemSource)
    {
      Argument.IsNotNull("ItemSource", ItemSource);
      Argument.IsNotNull("CurrentFuelPriceFactory", CurrentFuelPriceFactory);

      // The source must be stored before Update runs, because UpdatePrices hands m_ItemSource to
      // the factory for each new price.
      m_ItemSource = ItemSource;
      m_CurrentFuelPriceFactory = CurrentFuelPriceFactory;

      // Field initializers have already run at this point, so every value holder and the price
      // collection exist when the first refresh fills them.
      Update();
    }
    private readonly IGkSalesPayModeManager m_ItemSource;
    private readonly ICurrentFuelPriceFactory m_CurrentFuelPriceFactory;
    #endregion

    #region Update

    #region Self
    protected override void UpdateImpl(IGkSalesPayModeManager ItemSource)
    {
      // The pay mode is looked up afresh on every refresh by this model's Id, so nothing fetched
      // here is kept between calls.
      IGkPayMode itemSource = ItemSource.GetPayMode(Id);

      // For an invalid source, nullable values become null, Num becomes its default, the plugin
      // flags become false and all prices are dropped; the early return skips every getter below.
      if (!itemSource.IsValid()) {
        m_Name.Value = null;
        m_IsVisible.Value = null;
        m_IsFreeChoice.Value = null;
        m_IsFailured.Value = null;
        m_FailureReason.Value = null;
        m_IsOwnFuelPricesCash.Value = null;
        m_IsOwnFuelPricesNonCash.Value = null;
        m_IsPayCashAllowed.Value = null;
        m_IsPayNonCashAllowed.Value = null;
        m_Num.Value = default(Num<CPayMode>);
        m_IsPayModePluginKindSimple.Value = false;
        m_IsPayModePluginKindSolroZoCards.Value = false;
        m_IsPayModePluginKindLocalCards.Value = false;
        m_IsPayModePluginKindBankCardProcessing.Value = false;
        m_IsPayModePluginKindFuelBusinessSberbank.Value = false;
        m_IsQualifiedForFreeCheque.Value = null;
        m_CurrentPrices.Clear();

        return;
      }

      // Each getter gets the holder itself and fills it, so the values change in place.
      itemSource.GetName(m_Name);
      itemSource.GetIsVisible(m_IsVisible);
      itemSource.GetIsFreeChoice(m_IsFreeChoice);
      itemSource.GetIsFailured(m_IsFailured);
      itemSource.GetFailureReason(m_FailureReason);
      itemSource.GetNum(m_Num);
      itemSource.IsOwnFuelPricesCash(m_IsOwnFuelPricesCash);
      itemSource.IsOwnFuelPricesNonCash(m_IsOwnFuelPricesNonCash);
      itemSource.IsPayCashAllowed(m_IsPayCashAllowed);
      itemSource.IsPayNonCashAllowed(m_IsPayNonCashAllowed);
      itemSource.IsPayModePluginKindSimple(m_IsPayModePluginKindSimple);
      itemSource.IsPayModePluginKindSolroZoCards(m_IsPayModePluginKindSolroZoCards);
      itemSource.IsPayModePluginKindLocalCards(m_IsPayModePluginKindLocalCards);
      itemSource.IsPayModePluginKindBankCardProcessing(m_IsPayModePluginKindBankCardProcessing);
      itemSource.IsPayModePluginKindFuelBusinessSberbank(m_IsPayModePluginKindFuelBusinessSberbank);
      itemSource.IsQualifiedForFreeCheque(m_IsQualifiedForFreeCheque);

      // Prices are reconciled last, after all the scalar values are set.
      UpdatePrices(itemSource);
    }
    private void UpdatePrices(IGkPayMode GkPayMode)
    {
      // Collects the reported fuel kind ids by index from 0 to count minus 1; a count of 0 gives
      // an empty list.
      IList<Id<CFuelKind>> list = new List<Id<CFuelKind>>();
      uint i = 0;
      uint iCount = GkPayMode.GetFuelKindsCount();
      while (i < iCount) { list.Add(GkPayMode.GetFuelKind(i)); ++i; }

      // All three lists are worked out against the collection before anything is removed or added,
      // and each matches a price to an id by comparing FuelKind.
      IList<ICurrentFuelPrice> removed = m_CurrentPrices.Removed(list, (Price, Id) => Price.FuelKind == Id);
      IList<Id<CFuelKind>> added = m_CurrentPrices.Added(list, (Price, Id) => Price.FuelKind == Id);
      IList<ICurrentFuelPrice> updated = m_CurrentPrices.Updated(list, (Price, Id) => Price.FuelKind == Id);

      removed.ForEach(Price => m_CurrentPrices.Remove(Price));
      // Each new price is built with this pay mode's Id, the fuel kind id and the shared source.
      added.ForEach(Id => m_CurrentPrices.Add(m_CurrentFuelPriceFactory.CreateItem(this.Id, Id, m_ItemSource)));
      // The cast to the concrete CurrentFuelPrice reaches its parameterless Update; an item of any
      // other ICurrentFuelPrice type would throw InvalidCastException here.
      updated.ForEach(Price => ((CurrentFuelPrice)Price).Update());
    }
    #endregion

    #region FromExternalData
    /// <summary>
    /// This overload never reads ItemSource; only the change data is used, and only the price
    /// collection changes.
    /// </summary>
    protected override void UpdateImpl(IGkSalesPayModeManager ItemSource, ItemsListChangedData UpdateData)
    {
      UpdateFuelKindsList(UpdateData);
    }
    private void UpdateFuelKindsList(ItemsListChangedData ChangedData)
    {
      // Each section of the change data is handled only when it is not null; removed ids are
      // converted to fuel kind ids and the first price with that kind is removed.
      if (ChangedData.Removed != null) ChangedData.Removed.ForEach(Any => m_CurrentPrices.Remove(m_CurrentPrices.FirstOrDefault(Price => Price.FuelKind == Any.To<CFuelKind>())));
      // Added ids are converted to fuel kind ids, and a price is built through the factory exactly
      // as in UpdatePrices.
      if (ChangedData.Added != null) ChangedData.Added.ForEach(Any => m_CurrentPrices.Add(m_CurrentFuelPriceFactory.CreateItem(Id, Any.To<CFuelKind>(), m_ItemSource)));
      // Each updated entry is itself change data whose OwnerDeviceId names the fuel kind; the
      // matching price receives that entry, and an entry with no matching price is ignored.
      if (ChangedData.Updated != null) foreach (ItemsListChangedData listChangedData in ChangedData.Updated) { ICurrentFuelPrice price = m_CurrentPrices.FirstOrDefault(Price => Price.FuelKind == listChangedData.OwnerDeviceId.To<CFuelKind>()); if (price != null) price.Update(listChangedData); }
    }
    #endregion
    #endregion

    #region Values

    #region CurrentPrices
    /// <summary>
    /// Filled and emptied only by the refresh methods above; a full refresh of an invalid source
    /// clears it.
    /// </summary>
    private readonly FastObservableCollection<ICurrentFuelPrice> m_CurrentPrices = new FastObservableCollection<ICurrentFuelPrice>();
    #endregion

    #region Num
    /// <summary>
    /// Reset to default(Num&lt;CPayMode&gt;) rather than null when the source is invalid.
    /// </summary>
    private readonly ValidatableValue<Num<CPayMode>> m_Num = new ValidatableValue<Num<CPayMode>>();
    #endregion

    #region Name
    private readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
    #endregion

    #region IsVisible
    private readonly ValidatableValue<bool?> m_IsVisible = new ValidatableValue<bool?>();
    #endregion

    #region IsFreeChoice
    private readonly ValidatableValue<bool?> m_IsFreeChoice = new ValidatableValue<bool?>();
    #endregion

    #region IsFailured
    private readonly ValidatableValue<bool?> m_IsFailured = new ValidatableValue<bool?>();
    #endregion

    #region FailureReason
    /// <summary>
    /// Read together with m_IsFailured, and likewise nulled for an invalid source.
    /// </summary>
    private readonly ValidatableValue<Result?> m_FailureReason = new ValidatableValue<Result?>();
    #endregion

    #region IsOwnFuelPricesCash
    private readonly ValidatableValue<bool?> m_IsOwnFuelPricesCash = new ValidatableValue<bool?>();
    #endregion

    #region IsOwnFuelPricesNonCash
    private readonly ValidatableValue<bool?> m_IsOwnFuelPricesNonCash = new ValidatableValue<bool?>();
    #endregion

    #region IsPayCashAllowed
    private readonly ValidatableValue<bool?> m_IsPayCashAllowed = new ValidatableValue<bool?>();
    #endregion

    #region IsPayNonCashAllowed
    private readonly ValidatableValue<bool?> m_IsPayNonCashAllowed = new ValidatableValue<bool?>();
    #endregion

    #region IsPayModePluginKindSimple
    /// <summary>
    /// Like the other plugin-kind holders, it is set to false instead of null when the source is
    /// invalid.
    /// </summary>
    private readonly ValidatableValue<bool> m_IsPayModePluginKindSimple = new ValidatableValue<bool>();
    #endregion

    #region IsPayModePluginKindSolroZoCards
    private readonly ValidatableValue<bool> m_IsPayModePluginKindSolroZoCards = new ValidatableValue<bool>();
    #endregion

    #region IsPayModePluginKindLocalCards
    private readonly ValidatableValue<bool> m_IsPayModePluginKindLocalCards = new ValidatableValue<bool>();
    #endregion

    #region IsPayModePluginKindBankCardProcessing
    private readonly ValidatableValue<bool> m_IsPayModePluginKindBankCardProcessing = new ValidatableValue<bool>();
    #endregion

    #region IsPayModePluginKindFuelBusinessSberbank
    private readonly ValidatableValue<bool> m_IsPayModePluginKindFuelBusinessSberbank = new ValidatableValue<bool>();
    #endregion

    #region IsQualifiedForFreeCheque
    /// <summary>
    /// Nullable like most holders, so null here means the source was not valid at the last full
    /// refresh.
    /// </summary>
    private readonly ValidatableValue<bool?> m_IsQualifiedForFreeCheque = new ValidatableValue<bool?>();
    #endregion

    #endregion
  }
}
