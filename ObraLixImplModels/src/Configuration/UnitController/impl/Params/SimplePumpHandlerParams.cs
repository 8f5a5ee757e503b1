/*
 * Mirrors the simple pump handler parameters of one unit controller into bindable values and
 * collections, and routes edits back to the configurator. UpdateImpl looks up the controller by Id
 * and copies each scalar into its ValidatableValue. It then rebuilds the scanner list from the
 * reported count, derives a single-scanner value for the fiscal-sign kind, and refreshes the
 * selectable kinds, pumps, scanners, trade displays and pay modes. The Set methods forward Id and
 * the new value to the configurator, and the nullable ones first reject a missing value with an
 * error result. None of the Set methods changes these fields.
 */
using System.Collections.ObjectModel;
using Catel.Collections;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.UnitController;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Models.Helpers;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.UnitController.impl.Params
{
// ReSharper disable RedundantEmptyObjectCreationArgumentList
// ReSharper disable AccessToModifiedClosure
// ReSharper disable RedundantToStringCallForValueType
public class SimplePumpHandlerParams: ParamsBase, ISimplePumpHandlerParams
{
  private readonly ValidatableValue<TUnitControllerSimplePumpHandlerKind?> m_SimplePumpHandlerKind = new ValidatableValue<TUnitControllerSimplePumpHandlerKind?>(); 
  private readonly ValidatableValue<Id<CPump>> m_FPumpId = new ValidatableValue<Id<CPump>>(); 
  private readonly ValidatableValue<Id<CTradeDisplay>> m_TradeDisplayId = new ValidatableValue<Id<CTradeDisplay>>(); 
  private readonly ValidatableValue<Id<CPayMode>> m_DefaultPayModeId = new ValidatableValue<Id<CPayMode>>(); 
  private readonly ValidatableValue<bool?> m_IsStartPumpOnlyByCard = new ValidatableValue<bool?>(); 
  private readonly ValidatableValue<bool?> m_IsProhibitScanAfterPumpStarted = new ValidatableValue<bool?>(); 
  private readonly ValidatableValue<uint?> m_IdleTimeoutSec = new ValidatableValue<uint?>(); 
  private readonly ValidatableValue<uint?> m_ScannerIdsCount = new ValidatableValue<uint?>(); 
  private readonly FastObservableCollection<Id<CScanner>> m_ScannerIds = new FastObservableCollection<Id<CScanner>>(); 
  /// <summary>
  /// Not read from the params object but derived in UpdateImpl: it holds the one scanner when the
  /// kind is spReadingBasedOnFiscalSign and exactly one scanner id is present, and an empty id
  /// otherwise.
  /// </summary>
  private readonly ValidatableValue<Id<CScanner>> m_SingleScannerId = new ValidatableValue<Id<CScanner>>(); 
  private readonly FastObservableCollection<TUnitControllerSimplePumpHandlerKind?> m_AppropriateSimplePumpHandlerKinds = new FastObservableCollection<TUnitControllerSimplePumpHandlerKind?>(); 
  private readonly FastObservableCollection<Id<CPump>> m_AppropriateFuelPumps = new FastObservableCollection<Id<CPump>>(); 
  private readonly FastObservableCollection<Id<CScanner>> m_AppropriateScanners = new FastObservableCollection<Id<CScanner>>(); 
  private readonly FastObservableCollection<Id<CTradeDisplay>> m_AppropriateTradeDisplays = new FastObservableCollection<Id<CTradeDisplay>>(); 
  private readonly FastObservableCollection<Id<CPayMode>> m_AppropriatePayModes = new FastObservableCollection<Id<CPayMode>>(); 
  public SimplePumpHandlerParams(Id<CUnitController> Id, IGkUnitControllerConfigurator ItemSource): base(Id, ItemSource)
  {
    // Stored for the Set methods, each of which forwards Id and one value to it.
    m_UnitControllerConfigurator = ItemSource;
  }
  public IValidatableValue<TUnitControllerSimplePumpHandlerKind?> SimplePumpHandlerKind
  {
    get { return m_SimplePumpHandlerKind; }
  }
  public IValidatableValue<Id<CPump>> FPumpId
  {
    get { return m_FPumpId; }
  }
  public IValidatableValue<Id<CTradeDisplay>> TradeDisplayId
  {
    get { return m_TradeDisplayId; }
  }
  public IValidatableValue<Id<CPayMode>> DefaultPayModeId
  {
    get { return m_DefaultPayModeId; }
  }
  public IValidatableValue<bool?> IsStartPumpOnlyByCard
  {
    get { return m_IsStartPumpOnlyByCard; }
  }
  public IValidatableValue<bool?> IsProhibitScanAfterPumpStarted
  {
    get { return m_IsProhibitScanAfterPumpStarted; }
  }
  public IValidatableValue<uint?> IdleTimeoutSec
  {
    get { return m_IdleTimeoutSec; }
  }
  public IValidatableValue<uint?> ScannerIdsCount
  {
    get { return m_ScannerIdsCount; }
  }
  public ObservableCollection<Id<CScanner>> ScannerIds
  {
    get { return m_ScannerIds; }
  }
  public IValidatableValue<Id<CScanner>> SingleScannerId
  {
    get { return m_SingleScannerId; }
  }
  public ObservableCollection<TUnitControllerSimplePumpHandlerKind?> AppropriateSimplePumpHandlerKinds
  {
    get { return m_AppropriateSimplePumpHandlerKinds; }
  }
  public ObservableCollection<Id<CPump>> AppropriateFuelPumps
  {
    get { return m_AppropriateFuelPumps; }
  }
  public ObservableCollection<Id<CScanner>> AppropriateScanners
  {
    get { return m_AppropriateScanners; }
  }
  public ObservableCollection<Id<CTradeDisplay>> AppropriateTradeDisplays
  {
    get { return m_AppropriateTradeDisplays; }
  }
  public ObservableCollection<Id<CPayMode>> AppropriatePayModes
  {
    get { return m_AppropriatePayModes; }
  }
  protected override void UpdateImpl(IGkUnitControllerConfigurator ItemSource)
  {
     // If the item for Id is missing or is not a unit controller, or it has no simple pump handler
     // params, the method returns early and all fields and lists keep their previous contents.
     var xConfigurator = (ItemSource.FetchItem(Id) as IGkUnitController); if (xConfigurator == null) return;
     var xParams = xConfigurator.GetSimplePumpHandlerParams(); if (xParams == null) return;
     xParams.GetSimplePumpHandlerKind(m_SimplePumpHandlerKind);
     xParams.GetFPumpId(m_FPumpId);
     xParams.GetTradeDisplayId(m_TradeDisplayId);
     xParams.GetDefaultPayModeId(m_DefaultPayModeId);
     xParams.GetfStartPumpOnlyByCard(m_IsStartPumpOnlyByCard);
     xParams.GetfProhibitScanAfterPumpStarted(m_IsProhibitScanAfterPumpStarted);
     xParams.GetIdleTimeoutSec(m_IdleTimeoutSec);
     // The count has to be read before the loop below, which takes its bound from ScannerIdsCount,
     // the property over m_ScannerIdsCount.
     xParams.GetScannerIdsCount(m_ScannerIdsCount);
     // Notifications are suspended while the list is cleared and refilled, so bound views see one
     // change rather than one per Clear and Add. If the count has no value, the list stays empty.
     // For example, a count of 3 fetches the scanner ids at indexes 0, 1 and 2.
     using (m_ScannerIds.SuspendChangeNotifications())
     {
       m_ScannerIds.Clear();
       if (ScannerIdsCount.Value.HasValue)
       {
         for(uint xItemIndex = 0; xItemIndex < ScannerIdsCount.Value.Value; xItemIndex++) m_ScannerIds.Add(xParams.GetScannerId(xItemIndex));
       }
     }
     // Only the fiscal-sign kind exposes a single scanner. It takes ScannerIds[0] when the list
     // holds exactly one entry, so 0 or 2 entries give an empty id. Its edit, view, edited and
     // validation state are copied from ScannerIdsCount.
     if (SimplePumpHandlerKind.GetVal() == TUnitControllerSimplePumpHandlerKind.spReadingBasedOnFiscalSign)
     {
       var xSingleScannerId = ScannerIds.Count == 1 ? ScannerIds[0] : new Id<CScanner>();
       m_SingleScannerId.UpdateValue(xSingleScannerId, ScannerIdsCount.CanEdit, ScannerIdsCount.CanView, ScannerIdsCount.IsEdited, ScannerIdsCount.ValidationResult);
     }
     else
     {
       // Every other kind gets an empty id that is viewable but not editable, not marked edited,
       // and carries no validation result.
       m_SingleScannerId.UpdateValue(new Id<CScanner>(), false, true, false, null);
     }
     // The kind choices come from the params object, while the pump, scanner, trade display and
     // pay mode choices come from the controller itself.
     UpdateModelHelper.UpdateList(m_AppropriateSimplePumpHandlerKinds, xParams.GetAppropriateSimplePumpHandlerKinds());
     UpdateModelHelper.UpdateList(m_AppropriateFuelPumps, xConfigurator.GetAppropriatePumps());
     UpdateModelHelper.UpdateList(m_AppropriateScanners, xConfigurator.GetAppropriateScanners());
     UpdateModelHelper.UpdateList(m_AppropriateTradeDisplays, xConfigurator.GetAppropriateTradeDisplays());
     UpdateModelHelper.UpdateList(m_AppropriatePayModes, xConfigurator.GetAppropriatePayModes());
  }
  public Result SetSimplePumpHandlerKind(TUnitControllerSimplePumpHandlerKind? SimplePumpHandlerKind)
  {
    // A null kind returns a fixed error result without calling the configurator. The same check
    // guards the other nullable setters.
    if (!SimplePumpHandlerKind.HasValue) return (Result)unchecked((ResCode)(-469630900));
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsSimplePumpHandlerKind(Id, SimplePumpHandlerKind.Value);
  }
  public Result SetFPumpId(Id<CPump> FPumpId)
  {
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsFPumpId(Id, FPumpId);
  }
  public Result SetTradeDisplayId(Id<CTradeDisplay> TradeDisplayId)
  {
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsTradeDisplayId(Id, TradeDisplayId);
  }
  public Result SetDefaultPayModeId(Id<CPayMode> DefaultPayModeId)
  {
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsDefaultPayModeId(Id, DefaultPayModeId);
  }
  public Result SetIsStartPumpOnlyByCard(bool? IsStartPumpOnlyByCard)
  {
    if (!IsStartPumpOnlyByCard.HasValue) return (Result)unchecked((ResCode)(-469630900));
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsfStartPumpOnlyByCard(Id, IsStartPumpOnlyByCard.Value);
  }
  public Result SetIsProhibitScanAfterPumpStarted(bool? IsProhibitScanAfterPumpStarted)
  {
    if (!IsProhibitScanAfterPumpStarted.HasValue) return (Result)unchecked((ResCode)(-469630900));
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsfProhibitScanAfterPumpStarted(Id, IsProhibitScanAfterPumpStarted.Value);
  }
  public Result SetIdleTimeoutSec(uint? IdleTimeoutSec)
  {
    if (!IdleTimeoutSec.HasValue) return (Result)unchecked((ResCode)(-469630900));
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsIdleTimeoutSec(Id, IdleTimeoutSec.Value);
  }
  /// <summary>
  /// The scanner list edits only forward one id to the configurator. ScannerIds itself is rebuilt
  /// only by UpdateImpl, so the local list shows the change after the next update.
  /// </summary>
  public Result SetScannerIdsAdd(Id<CScanner> ScannerId)
  {
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsScannerIdsAdd(Id, ScannerId);
  }
  public Result SetScannerIdsRemove(Id<CScanner> ScannerId)
  {
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsScannerIdsRemove(Id, ScannerId);
  }
  public Result SetScannerIdsReplace(Id<CScanner> ScannerId)
  {
    return m_UnitControllerConfigurator.SetSimplePumpHandlerParamsScannerIdsReplace(Id, ScannerId);
  }
}
// ReSharper restore RedundantToStringCallForValueType
// ReSharper restore AccessToModifiedClosure
// ReSharper restore RedundantEmptyObjectCreationArgumentList

}
