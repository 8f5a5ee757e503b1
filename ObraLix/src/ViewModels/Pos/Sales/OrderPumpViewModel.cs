/*
 * Builds the view model for one fuel pump on the point-of-sale sales screen, turning pump, nozzle
 * and order data into boolean flags the view binds to: nozzle tear-off attention, wrong ordered
 * nozzle, pump locked, alarm message and alarm state. The constructor wires event listeners to the
 * pump's display status, taken nozzles, lock flags and alarm flag, and each listener reruns the
 * matching Update methods. A last listener watches the combined flags and passes them to the
 * internal State class, which only logs when the combination changes. The constructor calls every
 * Update method once at the end, so the flags are correct before any event arrives.
 */
using System.Windows.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using Catel;
using Catel.Data;
using Catel.MVVM;
using ObraLix.ViewModels.Pos.Common;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;

namespace ObraLix.ViewModels.Pos.Sales {
/// <summary>
/// Keeps the last set of six pump flags so that a trace line is written only when the combination
/// changes.
/// </summary>
internal class State {
  private bool m_IsListAvailable;
  private bool m_WrongOrderNozzle;
  private bool m_HaveAnyPurchases;
  private bool m_NeedsAttention;
  private bool m_NozzleTearOffAttention;
  private bool m_IsLocked;

  private readonly ILog     m_Log;
  public State(ILog Log) {
    m_Log = Log;
  }
  /// <summary>
  /// Compares each argument with the stored flag; if none differ it returns without touching the
  /// fields or the log, otherwise it stores all six and writes one trace line.
  /// </summary>
  public void Update(bool IsListAvailable, 
                     bool WrongOrderNozzle, 
                     bool HaveAnyPurchases, 
                     bool NeedsAttention,
                     bool NozzleTearOffAttention,
                     bool IsLocked) {
    bool changed = false;
    if (m_IsListAvailable != IsListAvailable)             changed = true;
    if (m_WrongOrderNozzle != WrongOrderNozzle)           changed = true;
    if (m_HaveAnyPurchases != HaveAnyPurchases)           changed = true;
    if (m_NeedsAttention != NeedsAttention)               changed = true;
    if (m_NozzleTearOffAttention != NozzleTearOffAttention) changed = true;
    if (m_WrongOrderNozzle != WrongOrderNozzle)           changed = true;
    if (m_IsLocked != IsLocked)                           changed = true;

    if (!changed) return;

    m_IsListAvailable           = IsListAvailable;
    m_WrongOrderNozzle          = WrongOrderNozzle;
    m_HaveAnyPurchases          = HaveAnyPurchases;
    m_NeedsAttention            = NeedsAttention;
    m_NozzleTearOffAttention    = NozzleTearOffAttention;
    m_IsLocked                  = IsLocked;

    // The IsTrace check skips building the six ToSign strings when tracing is off.
    if (m_Log.IsTrace())
      m_Log.Trace("Status: {0} {1} {2} {3} {4} {5}", 
                  m_IsListAvailable.ToSign("list"), m_WrongOrderNozzle.ToSign("wrong_nozzle"), 
                  m_HaveAnyPurchases.ToSign("any_purchases"), m_NeedsAttention.ToSign("needs_attention"), 
                  m_NozzleTearOffAttention.ToSign("nozzle_tearoff"), m_IsLocked.ToSign("pump_locked"));
  }
}

/// <summary>
/// Catel view model for one pump; FuelPump is the model, and DisplayData and PumpId are mapped from
/// it through ViewModelToModel.
/// </summary>
public class OrderPumpViewModel : GkViewModelBase {
  #region Fields
  public static readonly 
    PropertyData DisplayDataProperty = RegisterProperty<OrderPumpViewModel, IDisplayData>(x => x.DisplayData);

  private readonly IFuelOrderCreator   m_FuelOrderCreator;
  private readonly IPumpOrderManager   m_PumpOrderManager;

  public static readonly 
    PropertyData FuelPumpProperty = RegisterProperty("FuelPump", typeof(IFuelPump));

  public static readonly 
    PropertyData PumpIdProperty = RegisterProperty("PumpId", typeof(Id<CPump>));

  /// <summary>
  /// Fires on pump display status or taken-nozzle changes and recomputes the tear-off and
  /// wrong-nozzle flags.
  /// </summary>
  private readonly EventsListener                               m_PumpStateAndTakenNozzlesListener;
  /// <summary>
  /// Subscribes to the nozzle collection and to each nozzle's IsLocked value, so locking or
  /// unlocking a single nozzle recomputes the lock and alarm flags.
  /// </summary>
  private readonly ValueEventsListener<IFuelNozzle>             m_NozzlesLockedStateListener;
  private readonly EventsListener                               m_PumpIsLockedListener;
  /// <summary>
  /// Watches the six flags handed to m_State and pushes them into it whenever one changes.
  /// </summary>
  private readonly EventsListener                               m_StateChangedListener;
  private readonly EventsListener                               m_AlarmChangedListener;

  /// <summary>
  /// Writable backing values, exposed to the view only as read-only IValue&lt;bool&gt; properties
  /// below.
  /// </summary>
  private readonly DispatcherEditableValue<bool>                m_NozzleTearOffAttention = new DispatcherEditableValue<bool>();
  private readonly DispatcherEditableValue<bool>                m_WrongOrderNozzle       = new DispatcherEditableValue<bool>();
  private readonly DispatcherEditableValue<bool>                m_IsLocked               = new DispatcherEditableValue<bool>();

  private readonly DispatcherEditableValue<bool>                m_IsAlarmState           = new DispatcherEditableValue<bool>();
  private readonly DispatcherEditableValue<bool>                m_IsAlarmMessage         = new DispatcherEditableValue<bool>();

  private readonly State                                                m_State;
  private readonly ILog                                                 m_Log;
  #endregion

  public OrderPumpViewModel(IFuelOrderCreator FuelOrderCreator, 
                            IPumpOrderManager PumpOrderManager, ILog Log) {
    Argument.IsNotNull("FuelOrderCreator", FuelOrderCreator);
    Argument.IsNotNull("FuelOrderCreator.FuelPump", FuelOrderCreator.FuelPump);

    Argument.IsNotNull("PumpOrderManager", PumpOrderManager);

    // Each instance gets its own log whose name carries the order creator's Id.
    m_Log = CreateLog(Log, "{0}_" + FuelOrderCreator.Id);

    m_FuelOrderCreator  = FuelOrderCreator;
    m_PumpOrderManager  = PumpOrderManager;

    // FuelPump must be set before anything reads DisplayData or TakenNozzles, because both come
    // from the pump.
    FuelPump            = FuelOrderCreator.FuelPump;
    TakenNozzles        = new ListCollectionView(FuelPump.TakenNozzles);

    // Created before the listeners, since m_StateChangedListener calls UpdateState, which uses it.
    m_State = new State(m_Log);

    RegisterDisposable(m_PumpStateAndTakenNozzlesListener = 
                       new EventsListener(m_Log.DuplicateAdd("NozzleTearOffAttentionListener"), 
                                          Depends()
                                            .On(DisplayData.DisplayStatus)       // pump status
                                            .On(FuelPump.TakenNozzles)));        // nozzle states (taken or not)
    m_PumpStateAndTakenNozzlesListener.EventRaised += (sender, eventArgs) => {
                                                       UpdateNozzleTearOffAttentionState();
                                                       UpdateWrongOrderNozzle();
                                                      };

    RegisterDisposable(m_PumpIsLockedListener 
                      = new EventsListener(m_Log.DuplicateAdd("PumpIsLockedListener"), 
                                           Depends().On(FuelPump.IsLocked)));
    // UpdateIsPumpLocked runs before UpdateIsAlarm because the alarm flags read m_IsLocked.
    m_PumpIsLockedListener.EventRaised += (Sender, Args) => {
                                           UpdateIsPumpLocked();
                                           UpdateIsAlarm();
                                          };
    
    RegisterDisposable(m_NozzlesLockedStateListener 
      = new ValueEventsListener<IFuelNozzle>(m_Log.DuplicateAdd("NozzlesLockedListener")));
    
    m_NozzlesLockedStateListener.Subscribe(FuelPump.Nozzles);
    m_NozzlesLockedStateListener.SubscribeToIValue(FuelPump.Nozzles, 
                                                 (IFuelNozzle Nozzle) => Nozzle.IsLocked);
    m_NozzlesLockedStateListener.EventRaised += (Sender, Args) => {
                                                 UpdateIsPumpLocked();
                                                 UpdateIsAlarm();
                                                };

    RegisterDisposable(m_AlarmChangedListener 
                       = new EventsListener(m_Log.DuplicateAdd("AlarmChangedListener"), 
                                            Depends().On(FuelPump.IsAlarm)));
    m_AlarmChangedListener.EventRaised += (Sender, Args) => {
                                           UpdateIsAlarm();
                                          };

    RegisterDisposable(m_StateChangedListener = 
                       new EventsListener(m_Log.DuplicateAdd("StateChangedListener"), 
                                          Depends().On(IsListAvailable)
                                                   .On(WrongOrderNozzle)
                                                   .On(HaveAnyPurchases)
                                                   .On(NeedsAttention)
                                                   .On(NozzleTearOffAttention)
                                                   .On(IsLocked)));
    m_StateChangedListener.EventRaised += (Sender, Args) => {
                                           UpdateState();
                                          };

    // Initial pass in dependency order: lock before alarm, and UpdateState last because it reads
    // every other flag.
    UpdateNozzleTearOffAttentionState();
    UpdateWrongOrderNozzle();
    UpdateIsPumpLocked();
    UpdateIsAlarm();
    UpdateState();
  }

  #region Properties

  [Model]
  private IFuelPump FuelPump {
    get { return GetValue<IFuelPump>(FuelPumpProperty); }
    set { SetValue(FuelPumpProperty, value); }
  }

  public IValue<bool>                     IsListAvailable 
    { get { return m_FuelOrderCreator.IsListAvailable; } }

  public IValue<bool>                    WrongOrderNozzle 
    { get { return m_WrongOrderNozzle; } }

  public IValue<bool>                    HaveAnyPurchases 
    { get { return m_PumpOrderManager.GetPurchasesOnPump(FuelPump.Id).HaveAnyPurchases; } }

  public IValue<bool>                    NeedsAttention 
    { get { return m_PumpOrderManager.GetPurchasesOnPump(FuelPump.Id).NeedsAttention; } }

  public IValue<bool>                    NozzleTearOffAttention 
    { get { return m_NozzleTearOffAttention; } }

  public IValue<Num<CPump>>              Num 
    { get { return FuelPump.Num; } }

  public IValue<bool>                    IsLocked 
    { get { return m_IsLocked; } }

  [ViewModelToModel("FuelPump", "")]
  public IDisplayData DisplayData {
    get { return GetValue<IDisplayData>(DisplayDataProperty); }
    set { SetValue(DisplayDataProperty, value); }
  }
  

  public IValue<bool>                    IsAlarmMessage 
    { get { return m_IsAlarmMessage; } }

  public IValue<bool>                    IsAlarmState 
    { get { return m_IsAlarmState; } }

  public ListCollectionView              TakenNozzles      { get; private set; }

  [ViewModelToModel("FuelPump", "Id")] 
  public Id<CPump>                       PumpId            { get { return GetValue<Id<CPump>>(PumpIdProperty); } }

  #endregion
  
  private void UpdateNozzleTearOffAttentionState() {
    bool oldvalue = m_NozzleTearOffAttention.GetVal();
    // True only when the display status is NozzleTearOff and at least one nozzle is taken; for
    // example, NozzleTearOff with no taken nozzles gives false.
    bool newvalue = (DisplayData.DisplayStatus.GetVal() == PumpStates.NozzleTearOff) && !TakenNozzles.IsEmpty;

    // Returns early when unchanged, so no assignment and no trace line occur for repeated events.
    if (oldvalue == newvalue) return;

    m_NozzleTearOffAttention.Value = newvalue;
    Logs.Trace(m_Log, "UpdateNozzleTearOffAttentionState() " +
                       " - new value: {0}, pumId: {1}", m_NozzleTearOffAttention.Value, PumpId);
  }

  /// <summary>
  /// Every guard that fails sets the flag to false. Example: ordered nozzle 2, status Calling,
  /// exactly one taken nozzle numbered 3 gives true; the same with nozzle 2 taken, or with two
  /// nozzles taken, gives false.
  /// </summary>
  private void UpdateWrongOrderNozzle() {
    // wrong nozzle == TakenNozzle.Count == 1 && orderedNozzle != takenNozzle
    var ordered_nozzle = FuelPump.OrderData.OrderNozzle.Value;

    if (!ordered_nozzle) { m_WrongOrderNozzle.Value = false; return; }

    // A null status is treated as None, which then fails the Calling check below.
    var pump_state = FuelPump.DisplayData.DisplayStatus.Value ?? PumpStates.None;

    if (pump_state != PumpStates.Calling) { m_WrongOrderNozzle.Value = false; return; }

    // With zero or several taken nozzles there is no single nozzle to compare, so the flag stays
    // false.
    if (FuelPump.TakenNozzles.Count != 1)       { m_WrongOrderNozzle.Value = false; return; }

    Num<CNozzle> taken_nozzle = FuelPump.TakenNozzles[0].Num.Value;

    if (!taken_nozzle)                          { m_WrongOrderNozzle.Value = false; return; }

    m_WrongOrderNozzle.Value = ordered_nozzle != taken_nozzle;
  }

  private void UpdateIsPumpLocked() {
    m_IsLocked.Value = IsPumpLocked();
  }

  private void UpdateIsAlarm() {
    // Unlocked with alarm gives message true and state true; locked gives message false and state
    // true whatever the alarm; unlocked without alarm gives both false.
    m_IsAlarmMessage.Value = !IsLocked.Value && FuelPump.IsAlarm.Value;

    m_IsAlarmState.Value   =  IsLocked.Value || FuelPump.IsAlarm.Value;
  }

  private void UpdateState() {
    m_State.Update(IsListAvailable.Value, 
                   WrongOrderNozzle.Value, 
                   HaveAnyPurchases.Value, 
                   NeedsAttention.Value, 
                   NozzleTearOffAttention.Value,
                   IsLocked.Value);
  }


  /// <summary>
  /// Returns true when the pump itself is locked or when every nozzle is locked; the first unlocked
  /// nozzle returns false, and an empty nozzle list yields true.
  /// </summary>
  private bool IsPumpLocked() {
    if (FuelPump.IsLocked.Value) return true;

    foreach (IFuelNozzle nozzle in FuelPump.Nozzles) 
      if (!nozzle.IsLocked.Value) return false;

    return true;
  }
}
}
