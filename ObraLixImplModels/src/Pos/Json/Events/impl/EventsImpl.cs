/*
 * Turns parsed JSON event data into typed event-info objects, with one class per event kind and an
 * EventType value for each. Each class other than UnknownEventInfo checks the runtime type of the
 * incoming IJsonEventData with an as-cast in Initialize. On a mismatch or null input it returns a
 * fresh UnknownEventInfo; otherwise it builds and returns a new instance of its own class rather
 * than filling the one it was called on. Numeric identifiers are wrapped in Id<T> through uint
 * casts, and nested lists are rebuilt element by element from sub-event info objects. Four classes
 * also keep the matched data in a field on the calling instance, and two of them read it there
 * from private helpers.
 */
using System.Collections.Generic;

using VelveTo.SalesManager.EventsJournal;

using CoreCs.BaseTypes;

using ObraLix.Json.Events;
using ObraLix.Json.SubEvents;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;


namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    #region Unknown
    /// <summary>
    /// Неизвестное событие
    /// </summary>
    public class UnknownEventInfo : IJsonEventInfo
    {
        #region IJsonEventInfo Members

        /// <summary>
        /// Ignores its argument and returns the same instance, so repeated calls on one
        /// UnknownEventInfo keep yielding that object; the other classes create a new
        /// UnknownEventInfo for each failed match.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            return this;
        }

        public EventType EventType
        {
            // dbevent_UNDEFINED is what a caller sees whenever the event data did not match the
            // class Initialize was called on.
            get { return EventType.dbevent_UNDEFINED; }
        }

        #endregion
    }
    #endregion Unknown
    
    #region Implementation

    #region WarningEventInfo
    /// <summary>
    /// Maps warning event data to a code and a text.
    /// </summary>
    internal class WarningEventInfo : IWarningEventInfo
    {

        #region IJsonEventInfo Members

        /// <summary>
        /// The calling instance only acts as a factory: the result is a new object, and this
        /// instance's Code and Text stay at their defaults.
        /// </summary>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new WarningEventInfo();

            // The as-cast yields null both for a null argument and for data of another event kind,
            // so both cases end in UnknownEventInfo.
            var eventData = JsonEventData as IWarningEventData;
            if (eventData == null)
            {
                return new UnknownEventInfo();
            }

            eventInfo.Code = eventData.Code;
            eventInfo.Text = eventData.Text;

            return eventInfo;
        }

        public EventType EventType
        {
            get { return EventType.dbevent_ET_WR; }
        }

        #endregion
        #region IWarningEventInfo Members
        /// <summary>
        /// Code and Text have private setters, so only Initialize on another WarningEventInfo can
        /// fill them.
        /// </summary>
        public int Code
        {
            get;
            private set;
        }

        public string Text
        {
            get;
            private set;
        }
        #endregion
    }
    #endregion WarningEventInfo

    #region UserLogInEventInfo
    /// <summary>
    /// Represents a user log-in event; it copies no values from the data, so only its EventType
    /// carries information.
    /// </summary>
    internal class UserLogInEventInfo : IUserLogInEventInfo
    {
        #region Fields
        /// <summary>
        /// Set on the instance Initialize was called on, not on the instance it returns, and it is
        /// not read anywhere in this class.
        /// </summary>
        private ObraLix.Json.Events.IUserLogInEventData m_UserLogInEventData;
        #endregion Fields

        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            m_UserLogInEventData = JsonEventData as IUserLogInEventData;

            if (m_UserLogInEventData == null)
            {
                return new UnknownEventInfo();
            }

            // The returned object's m_UserLogInEventData is never assigned, so it stays null.
            var eventInfo = new UserLogInEventInfo();

            return eventInfo;
        }

        public EventType EventType
        {
            get { return EventType.UserLogIn; }
        }
        #endregion
        #endregion
    }
    #endregion UserLogInEventInfo

    #region UserLogOutEventInfo
    /// <summary>
    /// Same shape as UserLogInEventInfo, but for the log-out event: a type check and a data-less
    /// result.
    /// </summary>
    internal class UserLogOutEventInfo : IUserLogOutEventInfo
    {
        #region Fields
        private ObraLix.Json.Events.IUserLogOutEventData m_UserLogOutEventData;
        #endregion Fields

        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            m_UserLogOutEventData = JsonEventData as IUserLogOutEventData;

            if (m_UserLogOutEventData == null)
            {
                return new UnknownEventInfo();
            }

            var eventInfo = new UserLogOutEventInfo();

            return eventInfo;
        }

        public EventType EventType
        {
            get { return EventType.UserLogOut; }
        }
        #endregion
        #endregion
    }
    #endregion UserLogOutEventInfo

    #region VolumeFuelFillingEventInfo
    /// <summary>
    /// Maps a volume-based fuel filling event to typed identifiers, nullable amounts, text fields
    /// and a list of nozzle states.
    /// </summary>
    internal class VolumeFuelFillingEventInfo : IVolumeFuelFillingEventInfo
    {
        #region Fields
        /// <summary>
        /// Shared state between Initialize and the private Set and Fill helpers. The helpers read
        /// it from this instance and write into the object passed to them, so they work only after
        /// Initialize has assigned it; called earlier, they would throw NullReferenceException.
        /// </summary>
        private ObraLix.Json.Events.IVolumeFuelFillingEventData m_VolumeFuelFillingEventData;
        #endregion Fields

        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            m_VolumeFuelFillingEventData = JsonEventData as IVolumeFuelFillingEventData;

            if (m_VolumeFuelFillingEventData == null)
            {
                return new UnknownEventInfo();
            }

            var eventInfo = new VolumeFuelFillingEventInfo();

            // Each helper writes a different property, so their order among themselves does not
            // change the result; they all must follow the null check above.
            SetTankId(eventInfo);
            SetFuelId(eventInfo);
            SetPumpId(eventInfo);
            SetBasket(eventInfo);
            SetNozzleId(eventInfo);
            SetPayMode(eventInfo);
            InitProperties(eventInfo);
            FillNozzlesList(eventInfo);

            return eventInfo;
        }

        /// <summary>
        /// The list is always created before the null check, so callers get an empty list rather
        /// than null when the data has no nozzles. Each element is wrapped in its own
        /// NozzleStateSubEventInfo, in source order.
        /// </summary>
        private void FillNozzlesList(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            VolumeFuelFillingObject.Nozzles = new List<INozzleStateSubEventInfo>();

            if (m_VolumeFuelFillingEventData.Nozzles == null)
            {
                return;
            }

            foreach (var Nozzle in m_VolumeFuelFillingEventData.Nozzles)
            {
                VolumeFuelFillingObject.Nozzles.Add(new SubEvents.impl.NozzleStateSubEventInfo(Nozzle));
            }
        }

        /// <summary>
        /// The nullable doubles and the strings are copied unchanged, so a value missing from the
        /// data stays null here.
        /// </summary>
        private void InitProperties(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            VolumeFuelFillingObject.FillVolume = m_VolumeFuelFillingEventData.FillVolume;
            VolumeFuelFillingObject.FillSum = m_VolumeFuelFillingEventData.FillSum;
            VolumeFuelFillingObject.Bprice = m_VolumeFuelFillingEventData.Bprice;
            VolumeFuelFillingObject.OrderVolume = m_VolumeFuelFillingEventData.OrderVolume;
            VolumeFuelFillingObject.CardNumber = m_VolumeFuelFillingEventData.CardNumber;
            VolumeFuelFillingObject.AdditionalInfo = m_VolumeFuelFillingEventData.AdditionalInfo;
        }

        /// <summary>
        /// Unlike the other Set helpers, a null Basket leaves the property unassigned instead of
        /// mapping it to Id 0. For example, Basket 7 gives Id 7, while null assigns nothing. Inside
        /// the null check, GetValueOrDefault(0) never falls back to its default.
        /// </summary>
        private void SetBasket(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            if (m_VolumeFuelFillingEventData.Basket != null)
            {
                VolumeFuelFillingObject.Basket = new Id<CBasket>((uint)m_VolumeFuelFillingEventData.Basket.GetValueOrDefault(0));
            }
        }

        /// <summary>
        /// A missing PayMode becomes Id 0: null gives Id&lt;CPayMode&gt;(0) and 3 gives
        /// Id&lt;CPayMode&gt;(3). An explicit 0 and a missing value therefore end up the same.
        /// </summary>
        private void SetPayMode(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            VolumeFuelFillingObject.PayMode = new Id<CPayMode>((uint)m_VolumeFuelFillingEventData.PayMode.GetValueOrDefault(0));
        }

        /// <summary>
        /// NozzleId, PumpId, FuelId and TankId follow the same rule as PayMode, with null mapped to
        /// Id 0.
        /// </summary>
        private void SetNozzleId(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            VolumeFuelFillingObject.NozzleId = new Id<CNozzle>((uint)m_VolumeFuelFillingEventData.NozzleId.GetValueOrDefault(0));
        }

        private void SetPumpId(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            VolumeFuelFillingObject.PumpId = new Id<CPump>((uint)m_VolumeFuelFillingEventData.PumpId.GetValueOrDefault(0));
        }

        private void SetFuelId(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            VolumeFuelFillingObject.FuelId = new Id<CFuelKind>((uint)m_VolumeFuelFillingEventData.FuelId.GetValueOrDefault(0));
        }

        private void SetTankId(VolumeFuelFillingEventInfo VolumeFuelFillingObject)
        {
            VolumeFuelFillingObject.TankId = new Id<CFuelTank>((uint)m_VolumeFuelFillingEventData.TankId.GetValueOrDefault(0));
        }

        public EventType EventType
        {
            get { return EventType.VOL_FUEL_FILLING; }
        }
        #endregion
        #region IVolumeFuelFillingEventInfo Members
        /// <summary>
        /// This stays at its type's default when the data had no basket, because SetBasket skips
        /// the assignment in that case.
        /// </summary>
        public Id<CBasket> Basket
        {
            get;
            private set;
        }
        public Id<CFuelTank> TankId
        {
            get;
            private set;
        }
        public Id<CFuelKind> FuelId
        {
            get;
            private set;
        }
        public Id<CPump> PumpId
        {
            get;
            private set;
        }
        public Id<CNozzle> NozzleId
        {
            get;
            private set;
        }
        public Id<CPayMode> PayMode
        {
            get;
            private set;
        }
        /// <summary>
        /// Null means the value was absent in the event data; no default is substituted for any of
        /// the four amounts.
        /// </summary>
        public double? FillVolume
        {
            get;
            private set;
        }
        public double? FillSum
        {
            get;
            private set;
        }
        public double? Bprice
        {
            get;
            private set;
        }
        public double? OrderVolume
        {
            get;
            private set;
        }
        public string CardNumber
        {
            get;
            private set;
        }
        public string AdditionalInfo
        {
            get;
            private set;
        }
        /// <summary>
        /// Never null on an object returned by Initialize, since FillNozzlesList always assigns a
        /// list.
        /// </summary>
        public List<INozzleStateSubEventInfo> Nozzles
        {
            get;
            private set;
        }
        #endregion
        #endregion
    }
    #endregion VolumeFuelFillingEventInfo

    #region SumFuelFillingEventInfo
    /// <summary>
    /// Maps a sum-based fuel filling event. It keeps no field and reads everything from a local
    /// variable, so the calling instance is left untouched.
    /// </summary>
    internal class SumFuelFillingEventInfo : ISumFuelFillingEventInfo
    {
        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new SumFuelFillingEventInfo();

            var eventData = JsonEventData as ISumFuelFillingEventData;
            if (eventData == null)
            {
                return new UnknownEventInfo();
            }

            // Unlike VolumeFuelFillingEventInfo, the identifiers are cast directly, with no
            // GetValueOrDefault mapping of missing values to 0.
            eventInfo.TankId = new Id<CFuelTank>((uint)eventData.TankId);
            eventInfo.FuelId = new Id<CFuelKind>((uint)eventData.FuelId);
            eventInfo.PumpId = new Id<CPump>((uint)eventData.PumpId);
            eventInfo.NozzleId = new Id<CNozzle>((uint)eventData.NozzleId);
            eventInfo.PayMode = new Id<CPayMode>((uint)eventData.PayMode);
            // These properties are plain doubles, so the amounts always carry a value; OrderSum
            // exists only in this class, not in the volume-based one.
            eventInfo.FillVolume = eventData.FillVolume;
            eventInfo.FillSum = eventData.FillSum;
            eventInfo.Bprice = eventData.Bprice;
            eventInfo.OrderVolume = eventData.OrderVolume;
            eventInfo.OrderSum = eventData.OrderSum;
            eventInfo.CardNumber = eventData.CardNumber;
            eventInfo.AdditionalInfo = eventData.AdditionalInfo;

            // Created before the null check, so NozzleState is an empty list rather than null when
            // the data has none.
            eventInfo.NozzleState = new List<INozzleStateSubEventInfo>();
            if (eventData.NozzleState != null)
            {
                // List.ForEach keeps source order, so the nth nozzle state here corresponds to the
                // nth item in the event data.
                eventData.NozzleState.ForEach(t =>
                    {
                        eventInfo.NozzleState.Add(new SubEvents.impl.NozzleStateSubEventInfo(t));
                    });
            }

            return eventInfo;
        }

        public EventType EventType
        {
            get { return EventType.SumFuelFilling; }
        }
        #endregion
        #region ISumFuelFillingEventInfo
        public Id<CFuelTank> TankId
        {
            get;
            private set;
        }
        public Id<CFuelKind> FuelId
        {
            get;
            private set;
        }
        public Id<CPump> PumpId
        {
            get;
            private set;
        }
        public Id<CNozzle> NozzleId
        {
            get;
            private set;
        }
        public Id<CPayMode> PayMode
        {
            get;
            private set;
        }
        public double FillVolume
        {
            get;
            private set;
        }
        public double FillSum
        {
            get;
            private set;
        }
        public double Bprice
        {
            get;
            private set;
        }
        public double OrderVolume
        {
            get;
            private set;
        }
        public double OrderSum
        {
            get;
            private set;
        }
        public string CardNumber
        {
            get;
            private set;
        }
        public string AdditionalInfo
        {
            get;
            private set;
        }
        public List<INozzleStateSubEventInfo> NozzleState
        {
            get;
            private set;
        }
        #endregion
        #endregion
    }
    #endregion SumFuelFillingEventInfo

    #region TankStateCorrectionEventInfo
    /// <summary>
    /// Maps a tank state correction event to a comment and two lists of tank states, the new ones
    /// and the previous ones.
    /// </summary>
    internal class TankStateCorrectionEventInfo : ITankStateCorrectionEventInfo
    {
        #region Fields
        /// <summary>
        /// Same pattern as the volume filling class: it is assigned in Initialize and then read by
        /// the private helpers below, which must not run before that assignment.
        /// </summary>
        private ObraLix.Json.Events.ITankStateCorrectionEventData m_TankStateCorrectionEventData;
        #endregion Fields

        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            m_TankStateCorrectionEventData = JsonEventData as ITankStateCorrectionEventData;

            if (m_TankStateCorrectionEventData == null)
            {
                return new UnknownEventInfo();
            }

            var eventInfo = new TankStateCorrectionEventInfo();

            // The three helpers touch separate properties, so their order does not matter; each
            // list is assigned even when its source is null.
            InitProperties(eventInfo);
            FillNewTankStateList(eventInfo);
            FillPreviousTankStateList(eventInfo);

            return eventInfo;
        }

        /// <summary>
        /// Previous states are wrapped in PreviousTankStateSubEventInfo, a different element type
        /// from the new states, so the two lists cannot be merged directly.
        /// </summary>
        private void FillPreviousTankStateList(TankStateCorrectionEventInfo TankStateCorrectionObject)
        {
            TankStateCorrectionObject.PreviousTankState = new List<IPreviousTankStateSubEventInfo>();

            if (m_TankStateCorrectionEventData.PreviousTankState == null)
            {
                return;
            }

            foreach (var PreviousTankStateItem in m_TankStateCorrectionEventData.PreviousTankState)
            {
                TankStateCorrectionObject.PreviousTankState.Add(new SubEvents.impl.PreviousTankStateSubEventInfo(PreviousTankStateItem));
            }
        }

        /// <summary>
        /// A null NewTankState in the data gives an empty list; otherwise each item becomes one
        /// TankStateSubEventInfo, in order.
        /// </summary>
        private void FillNewTankStateList(TankStateCorrectionEventInfo TankStateCorrectionObject)
        {
            TankStateCorrectionObject.NewTankState = new List<ITankStateSubEventInfo>();

            if (m_TankStateCorrectionEventData.NewTankState == null)
            {
                return;
            }

            foreach (var NewTankStateItem in m_TankStateCorrectionEventData.NewTankState)
            {
                TankStateCorrectionObject.NewTankState.Add(new SubEvents.impl.TankStateSubEventInfo(NewTankStateItem));
            }
        }

        private void InitProperties(TankStateCorrectionEventInfo TankStateCorrectionObject)
        {
            TankStateCorrectionObject.Comment = m_TankStateCorrectionEventData.Comment;
        }

        public EventType EventType
        {
            get { return EventType.TankStateCorrection; }
        }
        #endregion
        #region ITankStateCorrectionEventInfo Members
        public string Comment
        {
            get;
            private set;
        }

        public List<ITankStateSubEventInfo> NewTankState
        {
            get;
            private set;
        }

        public List<IPreviousTankStateSubEventInfo> PreviousTankState
        {
            get;
            private set;
        }
        #endregion
        #endregion
    }
    #endregion TankStateCorrectionEventInfo

    #region XreportEventInfo
    /// <summary>
    /// Maps an X report event to a fiscal register id, a document number, extra text and the
    /// per-register state list.
    /// </summary>
    internal class XreportEventInfo : IXreportEventInfo
    {
        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new XreportEventInfo();

            var eventData = JsonEventData as IXreportEventData;
            if (eventData == null)
            {
                return new UnknownEventInfo();
            }

            // Cast straight to uint with no null mapping, unlike the nullable identifiers in the
            // sub-events.
            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)eventData.FiscalRegId);
            eventInfo.DocumentNumber = eventData.DocumentNumber;
            eventInfo.AdditionalInfo = eventData.AdditionalInfo;

            // Assigned before the null check so callers never see a null list.
            eventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if (eventData.FiscalRegState != null)
            {
                // The delegate's parameter is the concrete FiscalRegStateSubEventData type, so the
                // source is a List of that class. A null element makes the
                // FiscalRegStateSubEventInfo constructor throw ArgumentNullException, which ends
                // Initialize without a result.
                eventData.FiscalRegState.ForEach(delegate(ObraLix.Json.SubEvents.impl.FiscalRegStateSubEventData t)
                {
                    eventInfo.FiscalRegState.Add(new SubEvents.impl.FiscalRegStateSubEventInfo(t));
                });
            }

            return eventInfo;
        }

        /// <summary>
        /// Mapping is identical to ZreportEventInfo, so this EventType value is the only thing that
        /// tells the two results apart.
        /// </summary>
        public EventType EventType
        {
            get { return EventType.dbevent_ET_KX; }
        }
        #endregion
        #region IXreportEventInfo
        public Id<CFiscalReg> FiscalRegId
        {
            get;
            private set;
        }
        public int DocumentNumber
        {
            get;
            private set;
        }
        public string AdditionalInfo
        {
            get;
            private set;
        }
        public List<IFiscalRegStateSubEventInfo> FiscalRegState
        {
            get;
            private set;
        }
        #endregion
        #endregion
    }
    #endregion XreportEventInfo

    #region ZreportEventInfo
    /// <summary>
    /// Same mapping as XreportEventInfo, reported under EventType dbevent_ET_KZ.
    /// </summary>
    internal class ZreportEventInfo : IZreportEventInfo
    {
        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new ZreportEventInfo();

            var eventData = JsonEventData as IZreportEventData;
            if (eventData == null)
            {
                return new UnknownEventInfo();
            }

            eventInfo.FiscalRegId = new Id<CFiscalReg>((uint)eventData.FiscalRegId);
            eventInfo.DocumentNumber = eventData.DocumentNumber;
            eventInfo.AdditionalInfo = eventData.AdditionalInfo;

            eventInfo.FiscalRegState = new List<IFiscalRegStateSubEventInfo>();
            if (eventData.FiscalRegState != null)
            {
                eventData.FiscalRegState.ForEach(delegate(ObraLix.Json.SubEvents.impl.FiscalRegStateSubEventData t)
                {
                    eventInfo.FiscalRegState.Add(new SubEvents.impl.FiscalRegStateSubEventInfo(t));
                });
            }

            return eventInfo;
        }

        public EventType EventType
        {
            get { return EventType.dbevent_ET_KZ; }
        }
        #endregion
        #region IZreportEventInfo
        public Id<CFiscalReg> FiscalRegId
        {
            get;
            private set;
        }
        public int DocumentNumber
        {
            get;
            private set;
        }
        public string AdditionalInfo
        {
            get;
            private set;
        }
        public List<IFiscalRegStateSubEventInfo> FiscalRegState
        {
            get;
            private set;
        }
        #endregion
        #endregion
    }
    #endregion ZreportEventInfo

    #region ShutdownEventInfo
    /// <summary>
    /// Carries no payload; Initialize only confirms the data type before returning a new object.
    /// </summary>
    internal class ShutdownEventInfo : IShutdownEventInfo
    {
        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new ShutdownEventInfo();

            var eventData = JsonEventData as IShutdownEventData;
            if (eventData == null)
            {
                return new UnknownEventInfo();
            }

            return eventInfo;
        }

        public EventType EventType
        {
            get { return EventType.Shutdown; }
        }
        #endregion
        #endregion
    }
    #endregion ShutdownEventInfo

    #region ShiftOutEventInfo
    /// <summary>
    /// Like ShutdownEventInfo, only the type check and the EventType distinguish this event.
    /// </summary>
    internal class ShiftOutEventInfo : IShiftOutEventInfo
    {
        #region Methods
        #region IJsonEventInfo Members
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var eventInfo = new ShiftOutEventInfo();

            var eventData = JsonEventData as IShiftOutEventData;
            if (eventData == null)
            {
                return new UnknownEventInfo();
            }

            return eventInfo;
        }

        public EventType EventType
        {
            get { return EventType.ShiftOut; }
        }
        #endregion
        #endregion
    }
    #endregion ShiftOutEventInfo

    #endregion Implementation
}
