/*
 * A null-object pay mode that satisfies IPayMode without any backing configuration: every setter,
 * mask and device-check method changes nothing and returns the result held in
 * m_NullObjectMethodResult. Each value property is either a container built once per object in the
 * constructor or one of the inherited m_ fields returned by a getter. A shared object is exposed
 * through Instance, while the public constructor still allows separate ones. Callers can bind to
 * every property and collection without null checks, because the constructor fills each
 * auto-property before it can be read.
 */
#region Using

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Schema;

using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo;
using VelveTo.Configurator;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Common;
using VelveTo.Common.Enums;
using VelveTo.ConfiguratorV2;

using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;

#endregion

namespace ObraLix.Models.Configuration.PayMode
{
  /// <summary>
  /// Stands in where an IPayMode is required but no real CPayMode configuration exists, so views
  /// and commands can run against it unchanged.
  /// </summary>
  public class NullPayMode : NullConfiguratorModelBase<CPayMode>, IPayMode
  {
    /// <summary>
    /// The private setter means only this class assigns it, and the static constructor does so once
    /// per application domain.
    /// </summary>
    public static NullPayMode Instance { get; private set; }

    static NullPayMode()
    {
      // The static constructor runs before the first read of Instance or the first new
      // NullPayMode(), so Instance is set before any outside code can observe it.
      Instance = new NullPayMode();
    }

    public NullPayMode()
    {
      // These containers belong to each object, unlike the getter-backed properties below, so two
      // NullPayMode objects never share them.
      PayModePlugin = new ValidatableValue<TPayModeTypes?>();
      AppropriatePayModePlugins = new ObservableCollection<TPayModeTypes?>();
      // CheckType and Params use DispatcherEditableValue because their properties are typed as
      // IValue rather than IValidatableValue.
      CheckType = new DispatcherEditableValue<TPayModeCheckTypes?>();
      PriceSource = new ValidatableValue<TPayModePriceSource?>();
      ActivationKind = new ValidatableValue<TActivationKinds?>();
      DefaultPayKind = new ValidatableValue<TPayKind?>();
      DefaultChequeKind = new ValidatableValue<TChequeKind?>();
      FuelStornoKind = new ValidatableValue<TStornoKind?>();
      FuelOrderBySumEnable = new ValidatableValue<TFuelOrderBySumEnable?>();
      ActivationCardNumberMasks = new ObservableCollection<IActivationCardNumberMask>();
      PossiblePriceSources = new ObservableCollection<TPayModePriceSource?>();
      PossiblePayKinds = new ObservableCollection<TPayKind?>();
      PossibleChequeKinds = new ObservableCollection<TChequeKind?>();
      PossibleFuelStornoKinds = new ObservableCollection<TStornoKind?>();
      PossibleFuelOrderBySumEnableValues = new ObservableCollection<TFuelOrderBySumEnable?>();
      Tokens = new ObservableCollection<Token>();
      Params = new DispatcherEditableValue<IParams>();
      // Both templates get a NullChequeTemplate, so template bindings always find an object;
      // SetReceiptTemplate and SetNonFiscalTemplate never replace them.
      NonFiscalTemplate = new NullChequeTemplate();
      ReceiptTemplate = new NullChequeTemplate();
    }

    public IValidatableValue<TPayModeTypes?> PayModePlugin { get; private set; }
    public ObservableCollection<TPayModeTypes?> AppropriatePayModePlugins { get; private set; }
    /// <summary>
    /// Returns the inherited m_ValueStringEmpty on every call rather than a container made in the
    /// constructor; DisplayName returns the same object.
    /// </summary>
    public IValidatableValue<string> CustomerMessageText { get { return m_ValueStringEmpty; } }
    public IValue<TPayModeCheckTypes?> CheckType { get; private set; }

    public IValidatableValue<TPayModePriceSource?> PriceSource { get; private set; }

    public IValidatableValue<TActivationKinds?> ActivationKind { get; private set; }
    /// <summary>
    /// CardActivationPriority and TemplatePreviewWidth both return m_ValueNullableUint, so they are
    /// one object, not two.
    /// </summary>
    public IValidatableValue<uint?> CardActivationPriority { get { return m_ValueNullableUint; } }

    public IValidatableValue<TPayKind?> DefaultPayKind { get; private set; }
    public IValidatableValue<TChequeKind?> DefaultChequeKind { get; private set; }
    public IValidatableValue<TStornoKind?> FuelStornoKind { get; private set; }
    public IValidatableValue<TFuelOrderBySumEnable?> FuelOrderBySumEnable { get; private set; }
    public ObservableCollection<IActivationCardNumberMask> ActivationCardNumberMasks { get; private set; }
    public ObservableCollection<TPayModePriceSource?> PossiblePriceSources { get; private set; }
    public ObservableCollection<TPayKind?> PossiblePayKinds { get; private set; }
    public ObservableCollection<TChequeKind?> PossibleChequeKinds { get; private set; }
    public ObservableCollection<TStornoKind?> PossibleFuelStornoKinds { get; private set; }
    public ObservableCollection<TFuelOrderBySumEnable?> PossibleFuelOrderBySumEnableValues { get; private set; }
    public IValue<IParams> Params { get; private set; }
    public ObservableCollection<Token> Tokens { get; private set; }
    public IChequeTemplate NonFiscalTemplate { get; private set; }
    public IChequeTemplate ReceiptTemplate { get; private set; }

    public IValidatableValue<Num<CPayMode>> Num { get { return m_ValuePayModeNum; } }
    public IValidatableValue<string> DisplayName { get { return m_ValueStringEmpty; } }
    /// <summary>
    /// IsGoodsAllowed, IsFuelAllowed, IsDropCents, IsCheckRunning and CanStartCheck all return the
    /// same m_ValueNullableBoolFalse object.
    /// </summary>
    public IValidatableValue<bool?> IsGoodsAllowed { get { return m_ValueNullableBoolFalse; } }
    public IValidatableValue<bool?> IsFuelAllowed { get { return m_ValueNullableBoolFalse; } }
    public IValidatableValue<Id<CPayMode>> PricePayModeId { get { return m_ValuePayModeId; } }
    public IValidatableValue<uint?> TemplatePreviewWidth { get { return m_ValueNullableUint; } }
    public IValidatableValue<bool?> IsDropCents { get { return m_ValueNullableBoolFalse; } }
    public IValue<bool> CanEditActivationCardNumberMasks { get { return m_ValueBoolFalse; } }
    public IValue<bool> CanEditDiscounts { get { return m_ValueBoolFalse; } }
    public IValidatableValue<Id<CDiscount>> DiscountId { get { return m_ValueDiscountId; } }
    public ObservableCollection<Id<CPayMode>> PossiblePayModes { get { return m_ListPayModeId; } }
    public IValue<Result?> CurrentCheckState { get { return m_ValueNullableResult; } }
    public IValue<bool?> IsCheckRunning { get { return m_ValueNullableBoolFalse; } }
    public IValue<bool?> CanStartCheck { get { return m_ValueNullableBoolFalse; } }
    
    /// <summary>
    /// Starts no check, so CurrentCheckState and IsCheckRunning keep whatever the inherited fields
    /// hold.
    /// </summary>
    public Result CheckDeviceState() { return m_NullObjectMethodResult; }

    public Result StopCheckingDeviceState() { return m_NullObjectMethodResult; }

    /// <summary>
    /// Ignores ItemSource, so passing null or any configurator has no effect; it is protected and
    /// not virtual.
    /// </summary>
    protected void UpdateDeviceData(IGkConfigurator<CPayMode> ItemSource) { return; }

    /// <summary>
    /// Every setter ignores its argument, including null, leaves the matching property as it was,
    /// and returns the one shared result.
    /// </summary>
    public Result SetNum(Num<CPayMode> Num) { return m_NullObjectMethodResult; }
    public Result SetDisplayName(string DisplayName) { return m_NullObjectMethodResult; }
    public Result SetCustomerMessageText(string CustomerMessageText) { return m_NullObjectMethodResult; }
    public Result SetPayModePlugin(TPayModeTypes? PayModeType) { return m_NullObjectMethodResult; }
    public Result SetIsGoodsAllowed(bool? IsGoodsAllowed) { return m_NullObjectMethodResult; }
    public Result SetIsFuelAllowed(bool? IsFuelAllowed) { return m_NullObjectMethodResult; }
    public Result SetIsDropCents(bool? IsDropCents) { return m_NullObjectMethodResult; }
    public Result SetPriceSource(TPayModePriceSource? PriceSource) { return m_NullObjectMethodResult; }
    public Result SetPricePayModeId(Id<CPayMode> PricePayModeId) { return m_NullObjectMethodResult; }
    public Result SetDefaultPayKind(TPayKind? DefaultPayKind) { return m_NullObjectMethodResult; }
    public Result SetActivationKind(TActivationKinds? ActivationKind) { return m_NullObjectMethodResult; }
    public Result SetCardActivationPriority(uint? CardActivationPriority) { return m_NullObjectMethodResult; }
    public Result SetDefaultChequeKind(TChequeKind? DefaultChequeKind) { return m_NullObjectMethodResult; }
    public Result SetFuelStornoKind(TStornoKind? FuelStornoKind) { return m_NullObjectMethodResult; }
    public Result SetFuelOrderBySumEnable(TFuelOrderBySumEnable? FuelOrderBySumEnable) { return m_NullObjectMethodResult; }
    public Result SetReceiptTemplate(string Template) { return m_NullObjectMethodResult; }
    public Result SetNonFiscalTemplate(string Template) { return m_NullObjectMethodResult; }
    public Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth) { return m_NullObjectMethodResult; }
    public Result SetNonFiscalTemplateSource(TPayModeTemplateSource? PayModeTemplateSource) { return m_NullObjectMethodResult; }
    public Result SetReceiptTemplateSource(TPayModeTemplateSource? PayModeTemplateSource) { return m_NullObjectMethodResult; }
    public Result SetNonFiscalTemplateSourcePayMode(Id<CPayMode> SourcePayMode) { return m_NullObjectMethodResult; }
    public Result SetReceiptTemplateSourcePayMode(Id<CPayMode> SourcePayMode) { return m_NullObjectMethodResult; }
    /// <summary>
    /// ActivationCardNumberMasks stays empty after these calls; RemoveCardNumberMask accepts any
    /// Index, even on the empty list, with no range check.
    /// </summary>
    public Result AddCardNumberMask() { return m_NullObjectMethodResult; }
    public Result RemoveCardNumberMask(uint Index) { return m_NullObjectMethodResult; }
    
    public event EventHandler ReceiptTemplateUpdated;
    protected virtual void OnReceiptTemplateUpdated()
    {
      // Copying the delegate to a local first means a subscriber removed between the null check
      // and the call cannot cause a NullReferenceException; with no subscribers nothing is raised.
      var Handler = ReceiptTemplateUpdated;
      if (Handler != null) Handler(this, EventArgs.Empty);
    }

    public event EventHandler NonFiscalTemplateUpdated;
    protected virtual void OnNonFiscalTemplateUpdated()
    {
      // Same copy-then-invoke pattern as OnReceiptTemplateUpdated, with this object as sender and
      // EventArgs.Empty.
      var Handler = NonFiscalTemplateUpdated;
      if (Handler != null) Handler(this, EventArgs.Empty);
    }
  }
}
