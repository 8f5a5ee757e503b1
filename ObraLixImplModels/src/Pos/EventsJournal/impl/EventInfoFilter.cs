/*
 * Holds an editable, observable view of an event journal filter: a name, free text, three nullable
 * flags and nine ID lists, all filled from an IGkEventInfoFilter source. The constructor and
 * Update copy the source into the fields, and later edits or refreshes surface through
 * value-change and collection notifications. A filter with a null or empty name counts as the
 * default one. IsDefaultFilter follows each name change through a handler that the constructor
 * attaches and Dispose detaches. Equality between filters looks only at Name.
 */
using System;
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using CoreCs.BaseTypes;
using CoreCs.Comparers;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Models.Pos.EventsJournal;

namespace ObraLixImpl.Models.Pos.EventsJournal.impl {
  internal class EventInfoFilter : IEventInfoFilter {
    private readonly DispatcherEditableValue<string>           m_Name             = new DispatcherEditableValue<string>();
    private readonly DispatcherEditableValue<string>           m_Text             = new DispatcherEditableValue<string>();
    private readonly DispatcherEditableValue<bool?>            m_GrouppingFlag    = new DispatcherEditableValue<bool?>();
    private readonly DispatcherEditableValue<bool?>            m_DetailesFlag     = new DispatcherEditableValue<bool?>();
    private readonly DispatcherEditableValue<bool?>            m_AlarmsFlag       = new DispatcherEditableValue<bool?>();
    private readonly FastObservableCollection<EventType>       m_EventTypes       = new FastObservableCollection<EventType>();
    private readonly FastObservableCollection<Id<CUser>>       m_Operators        = new FastObservableCollection<Id<CUser>>();
    private readonly FastObservableCollection<Id<CGoods>>      m_Goods            = new FastObservableCollection<Id<CGoods>>();
    private readonly FastObservableCollection<Num<CFiscalReg>> m_FiscalRegs       = new FastObservableCollection<Num<CFiscalReg>>();
    private readonly FastObservableCollection<Num<CPayMode>>   m_PayModes         = new FastObservableCollection<Num<CPayMode>>();
    private readonly FastObservableCollection<Id<CWorkPlace>>  m_WorkPlaces       = new FastObservableCollection<Id<CWorkPlace>>();
    private readonly FastObservableCollection<Num<CFuelKind>>  m_FuelKinds        = new FastObservableCollection<Num<CFuelKind>>();
    private readonly FastObservableCollection<Num<CFuelTank>>  m_FuelTanks        = new FastObservableCollection<Num<CFuelTank>>();
    private readonly FastObservableCollection<Num<CPump>>      m_FuelPumps        = new FastObservableCollection<Num<CPump>>();
    /// <summary>
    /// Derived rather than read from the source: Update never sets it, and it is recomputed from
    /// m_Name instead.
    /// </summary>
    private readonly DispatcherEditableValue<bool?>            m_IsDefaultFilter  = new DispatcherEditableValue<bool?>();

    public EventInfoFilter(IGkEventInfoFilter GkFilter) {
      Argument.IsNotNull("GkFilter", GkFilter);
      Update(GkFilter);
      // Update ran before the handler was attached, so it did not reach OnNameChanged. Without
      // this line IsDefaultFilter would stay unset until the first rename.
      m_IsDefaultFilter.Value=IsDefaultFilterName(Name.GetVal());
      m_Name.ValueChanged+=OnNameChanged;
    }

    public IValue<string> Name { get { return m_Name; } }

    public IValue<string> Text { get { return m_Text; } }

    public IValue<bool?> IsGrouping { get { return m_GrouppingFlag; } }

    public IValue<bool?> IsDetails { get { return m_DetailesFlag; } }

    public IValue<bool?> IsAlarms { get { return m_AlarmsFlag; } }

    public IValue<bool?> IsDefaultFilter { get { return m_IsDefaultFilter; } }

    public ObservableCollection<EventType> EventTypes { get { return m_EventTypes; } }

    public ObservableCollection<Id<CUser>> Operators { get { return m_Operators; } }

    public ObservableCollection<Id<CGoods>> Goods { get { return m_Goods; } }

    public ObservableCollection<Num<CFiscalReg>> FiscalRegs { get { return m_FiscalRegs; } }

    public ObservableCollection<Num<CPayMode>> PayModes { get { return m_PayModes; } }

    public ObservableCollection<Id<CWorkPlace>> WorkPlaces { get { return m_WorkPlaces; } }

    public ObservableCollection<Num<CFuelKind>> FuelKinds { get { return m_FuelKinds; } }

    public ObservableCollection<Num<CFuelTank>> FuelTanks { get { return m_FuelTanks; } }

    public ObservableCollection<Num<CPump>> FuelPumps { get { return m_FuelPumps; } }

    /// <summary>
    /// May be called again after construction to refresh the filter. Each collection's contents are
    /// replaced wholesale, so items missing from the new source are dropped. A name change made
    /// here now fires OnNameChanged, which keeps IsDefaultFilter in step.
    /// </summary>
    public void Update(IGkEventInfoFilter GkFilter) {
      Argument.IsNotNull("GkFilter", GkFilter);
      m_Name.Value=GkFilter.GetName();
      m_Text.Value=GkFilter.GetText();
      m_AlarmsFlag.Value=GkFilter.GetAlarmsFlag();
      m_DetailesFlag.Value=GkFilter.GetDetailesFlag();
      m_GrouppingFlag.Value=GkFilter.GetGrouppingFlag();
      m_EventTypes.ReplaceRange(GkFilter.GetEventTypes());
      m_Operators.ReplaceRange(GkFilter.GetOperators());
      m_Goods.ReplaceRange(GkFilter.GetGoods());
      m_FiscalRegs.ReplaceRange(GkFilter.GetFiscalRegs());
      // The source exposes these as pay types; they land in the PayModes list.
      m_PayModes.ReplaceRange(GkFilter.GetPayTypes());
      m_WorkPlaces.ReplaceRange(GkFilter.GetWorkPlaces());
      m_FuelKinds.ReplaceRange(GkFilter.GetFuelKinds());
      m_FuelTanks.ReplaceRange(GkFilter.GetFuelTanks());
      m_FuelPumps.ReplaceRange(GkFilter.GetFuelPumps());
    }//Update()

    public IEventInfoFilterData ToData() { return new EventInfoFilterData(this); }

    /// <summary>
    /// Delegates to the static comparer below, which is built from the private static Equals.
    /// </summary>
    public bool Equals(IEventInfoFilter Other) { return m_Comparer.Equals(this,Other); }

    /// <summary>
    /// Detaches only the name handler. Until this runs, m_Name holds a reference to this filter
    /// through the subscription.
    /// </summary>
    public void Dispose() {
      m_Name.ValueChanged-=OnNameChanged;
    }

    private void OnNameChanged(object Sender,EventArgs Args) {
      m_IsDefaultFilter.Value=IsDefaultFilterName(Name.GetVal());
    }

    /// <summary>
    /// For example, null or "" gives true, while "Fuel only" gives false.
    /// </summary>
    private static bool IsDefaultFilterName(string FilterName) { return string.IsNullOrEmpty(FilterName); }

    /// <summary>
    /// Only Name takes part, so text, flags and lists never affect the result. object.Equals runs
    /// on the two Name value objects, so the outcome rests on how those objects define equality.
    /// </summary>
    private static bool Equals(IEventInfoFilter Left,IEventInfoFilter Right) { return object.Equals(Left.Name,Right.Name); }

    private static readonly CustomEqualityComparer<IEventInfoFilter> m_Comparer=new CustomEqualityComparer<IEventInfoFilter>(Equals);
  }//EventInfoFilter
}//namespace
