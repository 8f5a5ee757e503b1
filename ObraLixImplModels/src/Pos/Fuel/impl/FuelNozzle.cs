/*
 * Mirrors one nozzle of a fuel pump, as reported by IGkFuelPumpManager, into observable model
 * values and counters. The constructor stores the pump id and nozzle number and then runs
 * UpdateHelper.InitNozzle, which loads every data kind once. Later list-change notifications reach
 * UpdateImpl, which looks the pump and nozzle up again and calls the one UpdateHelper handler
 * matching the change kind. Each handler refreshes the nozzle's state from the manager's nozzle
 * object, logs its elapsed time using a static Stopwatch shared by all nozzles, and raises the
 * static HandlerCalled event. SetCounterValue and SetCurrentLink send changes back through the
 * manager, and ShiftBeginCounter groups the three shift-begin counters.
 */
using CoreCli;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Types;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLixImpl.Models.Common.impl;
using FuelDataSources = Selsavio.SalesManagerAgent.UpdateDeviceList;

namespace ObraLixImpl.Models.Pos.Fuel.impl {
    /// <summary>
    /// Model for a single nozzle, keyed by its nozzle number (through the base Id) together with
    /// the pump id held here.
    /// </summary>
    internal class FuelNozzle : UpdatableModel<CNozzle, IGkFuelPumpManager>, IFuelNozzle {
        #region Fields

        /// <summary>
        /// Current nozzle counter, refreshed as a whole by Handle_gcSalesFuelPumpNozzleCounter
        /// through its Update method.
        /// </summary>
        private readonly FuelNozzleCounter m_ActualCounter = new FuelNozzleCounter();
        /// <summary>
        /// Shift-begin pump value, delta and counter value, refreshed by
        /// Handle_gcSalesFuelPumpNozzleShiftBegin.
        /// </summary>
        private readonly ShiftBeginCounter m_ShiftBeginCounter = new ShiftBeginCounter();
        /// <summary>
        /// Shift sales counter, which the manager's nozzle object fills in place when
        /// Handle_gcSalesFuelPumpNozzleShiftSales runs.
        /// </summary>
        private readonly Counter m_SalesNozzleCounter = new Counter();
        /// <summary>
        /// Shift correction counter, filled in place by
        /// Handle_gcSalesFuelPumpNozzleShiftCorrection.
        /// </summary>
        private readonly Counter m_CorrectionNozzleCounter = new Counter();
        private readonly Counter m_NozzleShiftChange = new Counter();
        private readonly Counter m_NozzleShiftDifference = new Counter();

        /// <summary>
        /// Same tank id as the TankId property, exposed as a value holder; both are written
        /// together in the link handler.
        /// </summary>
        private readonly ValidatableValue<Id<CFuelTank>> m_TankIdVal = new ValidatableValue<Id<CFuelTank>>();

        /// <summary>
        /// Nozzle number as given to the constructor, used for every pump lookup and manager call
        /// in UpdateImpl, SetCounterValue, SetCurrentLink and UpdateIsActiveNum. Those calls do not
        /// read m_Num, which is editable and exposed through Num.
        /// </summary>
        private Num<CNozzle> m_RawNum;

        private readonly EditableValue<Num<CNozzle>> m_Num = new EditableValue<Num<CNozzle>>();

        /// <summary>
        /// Filled once in InitNozzle from the manager's nozzle object; no update kind refreshes it
        /// afterwards.
        /// </summary>
        private readonly ValidatableValue<Num<CPump>> m_PumpNum = new ValidatableValue<Num<CPump>>();
        private readonly ValidatableValue<Num<CFuelTank>> m_TankNum = new ValidatableValue<Num<CFuelTank>>();
        private readonly ValidatableValue<bool> m_IsLocked = new ValidatableValue<bool>();
        /// <summary>
        /// Nullable holder filled by the state handler; the non-nullable IsTaken property is
        /// derived from it via GetVal.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsTaken = new ValidatableValue<bool?>();
        /// <summary>
        /// Ids of the tanks this nozzle can draw from, rebuilt completely on every link update.
        /// </summary>
        private readonly FastObservableCollection<Id<CFuelTank>> m_LinkedTanks = new FastObservableCollection<Id<CFuelTank>>();
        private Id<CPump> m_PumpId;
        private readonly ILog m_Log;
        private readonly IGkFuelPumpManager m_GkSalesFuelPumpManager;

        #endregion

        #region Constructors

        /// <summary>
        /// The base Id is the nozzle number cast to uint, so nozzle 3 gets Id 3 on every pump; the
        /// pump id is what tells such nozzles apart in Equals. InitNozzle runs last because it
        /// reads m_Log, m_PumpId, m_Num and the manager field, all assigned just above.
        /// </summary>
        public FuelNozzle(Num<CNozzle> NozzleNum, Id<CPump> PumpId, IGkFuelPumpManager GkFuelPumpManager, ILog Log)
            : base(new Id<CNozzle>((uint) NozzleNum.GetValue()), GkFuelPumpManager) {
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("GkFuelPumpManager", GkFuelPumpManager);

            m_Log = Log;
            m_PumpId = PumpId;
            m_Num.Value = NozzleNum;
            m_RawNum = NozzleNum;
            m_GkSalesFuelPumpManager = GkFuelPumpManager;

            UpdateHelper.InitNozzle(this);
        }

        #endregion

        #region IFuelNozzle

        public ICounter SalesNozzleCounter {
            get {
                return m_SalesNozzleCounter;
            }
        }

        public ICounter CorrectionNozzleCounter {
            get {
                return m_CorrectionNozzleCounter;
            }
        }

        public ICounter NozzleShiftChange {
            get {
                return m_NozzleShiftChange;
            }
        }

        public ICounter NozzleShiftDifference {
            get {
                return m_NozzleShiftDifference;
            }
        }

        public IValue<Num<CNozzle>> Num {
            get {
                return m_Num;
            }
        }

        public IValue<Num<CPump>> PumpNum {
            get {
                return m_PumpNum;
            }
        }

        public IValue<Num<CFuelTank>> TankNum {
            get {
                return m_TankNum;
            }
        }

        /// <summary>
        ///   Assumed invariants: PumpId only changes when FuelNozzle is replaced from list
        /// </summary>
        public Id<CPump> PumpId {
            get {
                return m_PumpId;
            }
        }

        public ObservableCollection<Id<CFuelTank>> LinkedTanks {
            get {
                return m_LinkedTanks;
            }
        }

        public IValue<bool> IsLocked {
            get {
                return m_IsLocked;
            }
        }

        /// <summary>
        /// Catel property registration backing TankId, which the link handler sets.
        /// </summary>
        public static readonly PropertyData TankIdProperty = RegisterProperty("TankId", typeof (Id<CFuelTank>));

        /// <summary>
        /// Set only by the state handler, as a copy of m_IsTaken.GetVal().
        /// </summary>
        public bool IsTaken {
            get {
                return GetValue<bool>(IsTakenProperty);
            }
            private set {
                SetValue(IsTakenProperty, value);
            }
        }

        public static readonly PropertyData PumpIdProperty = RegisterProperty("PumpId", typeof (Id<CPump>));
        public static readonly PropertyData IsLockedProperty = RegisterProperty("IsLocked", typeof (bool));

        /// <summary>
        /// Set only by UpdateIsActiveNum.
        /// </summary>
        public bool IsActive {
            get {
                return GetValue<bool>(IsActiveProperty);
            }
            private set {
                SetValue(IsActiveProperty, value);
            }
        }

        public Id<CFuelTank> TankId {
            get {
                return GetValue<Id<CFuelTank>>(TankIdProperty);
            }
            private set {
                SetValue(TankIdProperty, value);
            }
        }

        public IValue<Id<CFuelTank>> TankIdVal {
            get {
                return m_TankIdVal;
            }
        }

        public IFuelNozzleCounter ActualCounter {
            get {
                return m_ActualCounter;
            }
        }

        public IFuelNozzleCounter ShiftBeginCounter {
            get {
                return m_ShiftBeginCounter;
            }
        }

        public static readonly PropertyData IsTakenProperty = RegisterProperty("IsTaken", typeof (bool));
        public static readonly PropertyData IsActiveProperty = RegisterProperty("IsActive", typeof (bool));

        #endregion

        #region Protected methods

        /// <summary>
        /// Full refreshes are ignored; data arrives only through InitNozzle and the per-kind
        /// overload below.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpManager GkFuelPumpManager) {
            return;
        }

        /// <summary>
        /// Handles one change kind. If the pump or the nozzle is no longer found, it returns
        /// without changes, so previously loaded values stay as they were.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpManager ItemSource, ItemsListChangedData UpdateData) {
            IGkFuelPump FuelPump = m_GkSalesFuelPumpManager.GetFuelPump(PumpId);
            if(FuelPump == null) {
                return;
            }
            IGkFuelNozzle Nozzle = FuelPump.GetNozzle(m_RawNum);
            if(Nozzle == null) {
                return;
            }
            switch(UpdateData.DeviceListKind) {
                case FuelDataSources.gcSalesFuelPumpNozzleLink:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleLink(this, Nozzle);
                    break;
                case FuelDataSources.gcSalesFuelPumpNozzleState:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleState(this, Nozzle);
                    break;
                case FuelDataSources.gcSalesFuelPumpNozzleCounter:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleCounter(this, Nozzle);
                    break;
                case FuelDataSources.gcSalesFuelPumpNozzleShiftBegin:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftBegin(this, Nozzle);
                    break;
                case FuelDataSources.gcSalesFuelPumpNozzleShiftChange:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftChange(this, Nozzle);
                    break;
                case FuelDataSources.gcSalesFuelPumpNozzleShiftSales:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftSales(this, Nozzle);
                    break;
                case FuelDataSources.gcSalesFuelPumpNozzleShiftDifference:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftDifference(this, Nozzle);
                    break;
                case FuelDataSources.gcSalesFuelPumpNozzleShiftCorrection:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftCorrection(this, Nozzle);
                    break;
                // Unknown kinds are logged as warnings and otherwise ignored, not thrown.
                default:
                    Logs.Warning(m_Log, "Unhandled FuelNozzle update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Forwards to the manager and returns its Result. m_ActualCounter is not touched here; it
        /// changes only when Handle_gcSalesFuelPumpNozzleCounter runs.
        /// </summary>
        public Result SetCounterValue(double CounterValue) {
            return m_GkSalesFuelPumpManager.ChangePumpActualNozzleCounterValue(PumpId, m_RawNum, CounterValue);
        }

        /// <summary>
        /// Asks the manager to make the given tank the nozzle's current link. TankId and
        /// LinkedTanks change only when the link handler runs.
        /// </summary>
        public Result SetCurrentLink(Id<CFuelTank> TankLinkId) {
            return m_GkSalesFuelPumpManager.SetNozzleCurrentLink(PumpId, m_RawNum, TankLinkId);
        }

        #endregion

        #region Active state

        /// <summary>
        /// Example: with ActiveNozzleNum 2, the nozzle whose raw number is 2 gets IsActive true,
        /// and every other nozzle that receives the call gets false.
        /// </summary>
        public void UpdateIsActiveNum(Num<CNozzle> ActiveNozzleNum) {
            IsActive = (ActiveNozzleNum == m_RawNum);
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// Equal only when the base comparison matches and the pump ids match, so nozzle 1 on pump
        /// A differs from nozzle 1 on pump B.
        /// </summary>
        protected bool Equals(FuelNozzle Other) {
            return base.Equals(Other) && m_PumpId.Equals(Other.m_PumpId);
        }

        public override bool Equals(object obj) {
            if(ReferenceEquals(null, obj)) {
                return false;
            }
            if(ReferenceEquals(this, obj)) {
                return true;
            }
            // Requires the exact same runtime type, so an instance of a derived type never equals
            // a FuelNozzle.
            if(obj.GetType() != GetType()) {
                return false;
            }
            return Equals((FuelNozzle) obj);
        }

        public override int GetHashCode() {
            unchecked {
                // Combines the base hash and the pump-id hash, matching the two parts Equals
                // compares; unchecked lets the multiplication by 397 wrap around instead of
                // throwing.
                return (base.GetHashCode()*397) ^ (m_PumpId.GetHashCode());
            }
        }

        #endregion

        #region UpdateHelper(static class)

        /// <summary>
        /// Static handlers that copy one kind of nozzle data from the manager's nozzle object into
        /// a FuelNozzle. They are used by both InitNozzle and UpdateImpl.
        /// </summary>
        internal static class UpdateHelper {
            #region Event

            /// <summary>
            /// Raised with a null sender after every handler, including the eight handler calls
            /// made by InitNozzle, with the kind of data that was just handled.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            /// <summary>
            /// One stopwatch shared by all handlers and all nozzles; StartWatch and StopWatch
            /// bracket a single handler call.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            public class UpdateKindEventArgs : EventArgs {
                public UpdateKindEventArgs(Int32 UpdateKind) {
                    this.UpdateKind = UpdateKind;
                }

                public Int32 UpdateKind {
                    get;
                    private set;
                }
            }

            #endregion

            #region Public methods

            /// <summary>
            /// Loads everything once. The pump number is read first, then link, counter, state and
            /// the shift values. If the pump or nozzle is missing, it returns before logging, and
            /// all values keep their defaults. It looks up by Num.Value, which equals m_RawNum at
            /// this point because the constructor sets both from the same argument.
            /// </summary>
            public static void InitNozzle(FuelNozzle FuelNozzleToUpdate) {
                Argument.IsNotNull("FuelNozzleToUpdate", FuelNozzleToUpdate);

                // Uses a local stopwatch because each handler called below restarts the shared
                // m_Watch.
                Stopwatch InitWatch = Stopwatch.StartNew();

                IGkFuelPump FuelPump = FuelNozzleToUpdate.m_GkSalesFuelPumpManager.GetFuelPump(FuelNozzleToUpdate.PumpId);
                if(FuelPump == null) {
                    return;
                }
                IGkFuelNozzle Nozzle = FuelPump.GetNozzle(FuelNozzleToUpdate.Num.Value);
                if(Nozzle == null) {
                    return;
                }

                Nozzle.GetPumpNum(FuelNozzleToUpdate.m_PumpNum);

                UpdateHelper.Handle_gcSalesFuelPumpNozzleLink(FuelNozzleToUpdate, Nozzle);
                UpdateHelper.Handle_gcSalesFuelPumpNozzleCounter(FuelNozzleToUpdate, Nozzle);
                UpdateHelper.Handle_gcSalesFuelPumpNozzleState(FuelNozzleToUpdate, Nozzle);
                UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftBegin(FuelNozzleToUpdate, Nozzle);
                UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftChange(FuelNozzleToUpdate, Nozzle);
                UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftSales(FuelNozzleToUpdate, Nozzle);
                UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftDifference(FuelNozzleToUpdate, Nozzle);
                UpdateHelper.Handle_gcSalesFuelPumpNozzleShiftCorrection(FuelNozzleToUpdate, Nozzle);

                InitWatch.Stop();
                Logs.Debug(FuelNozzleToUpdate.m_Log, "{0}({1} ms)", "InitNozzle", InitWatch.ElapsedMilliseconds);
            }

            /// <summary>
            /// Rebuilds LinkedTanks, then sets TankId and TankIdVal from the link at the current
            /// index.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleLink(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                {
                    //optimize performance
                    using(IDisposable Suspend = FuelNozzleToUpdate.m_LinkedTanks.SuspendChangeNotifications()) {
                        // The clear and the adds happen while notifications are suspended, so
                        // listeners see the rebuilt list once the using block ends instead of one
                        // event per change.
                        FuelNozzleToUpdate.m_LinkedTanks.Clear();
                        UInt32 LinksCount = GkFuelNozzle.GetLinksCount();
                        for(UInt32 TankLinkIndex = 0; TankLinkIndex < LinksCount; ++TankLinkIndex) {
                            Id<CFuelTank> TankLink = GkFuelNozzle.GetLinkedTankId(TankLinkIndex);
                            // Only ids that pass the Id type's ! operator twice are added; any
                            // others are left out of the list.
                            if(!!TankLink) {
                                FuelNozzleToUpdate.m_LinkedTanks.Add(TankLink);
                            }
                        }
                    }
                }

                // The current tank is read again by index from the nozzle object, not from
                // m_LinkedTanks, so TankId is set even when that link was left out of the list.
                UInt32 CurrentLink = GkFuelNozzle.GetCurrentLinkIndex();
                FuelNozzleToUpdate.TankId = GkFuelNozzle.GetLinkedTankId(CurrentLink);
                FuelNozzleToUpdate.m_TankIdVal.Value = GkFuelNozzle.GetLinkedTankId(CurrentLink);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleLink");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleLink));
            }

            /// <summary>
            /// m_IsTaken must be filled before IsTaken is copied from it, or the property would get
            /// the previous state. Lock state is kept only in m_IsLocked.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleState(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                GkFuelNozzle.IsNozzleTaken(FuelNozzleToUpdate.m_IsTaken);
                FuelNozzleToUpdate.IsTaken = FuelNozzleToUpdate.m_IsTaken.GetVal();
                GkFuelNozzle.IsNozzleLocked(FuelNozzleToUpdate.m_IsLocked);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleState");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleState));
            }

            /// <summary>
            /// Delegates to the counter's own Update, which reads from the given nozzle.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleCounter(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                FuelNozzleToUpdate.m_ActualCounter.Update(GkFuelNozzle);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleCounter");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleCounter));
            }

            /// <summary>
            /// Delegates to ShiftBeginCounter.Update, which reads the three shift-begin values.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleShiftBegin(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                FuelNozzleToUpdate.m_ShiftBeginCounter.Update(GkFuelNozzle);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleShiftBegin");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleShiftBegin));
            }

            /// <summary>
            /// The nozzle object writes the shift change into the passed counter in place.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleShiftChange(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                GkFuelNozzle.GetNozzleShiftChange(FuelNozzleToUpdate.m_NozzleShiftChange);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleShiftChange");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleShiftChange));
            }

            /// <summary>
            /// The nozzle object writes the shift sales value into the passed counter in place.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleShiftSales(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                GkFuelNozzle.GetSalesNozzleCounterValue(FuelNozzleToUpdate.m_SalesNozzleCounter);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleShiftSales");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleShiftSales));
            }

            /// <summary>
            /// The nozzle object writes the shift difference into the passed counter in place.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleShiftDifference(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                GkFuelNozzle.GetNozzleShiftDifference(FuelNozzleToUpdate.m_NozzleShiftDifference);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleShiftDifference");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleShiftDifference));
            }

            /// <summary>
            /// The nozzle object writes the shift correction value into the passed counter in
            /// place.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzleShiftCorrection(FuelNozzle FuelNozzleToUpdate, IGkFuelNozzle GkFuelNozzle) {
                StartWatch();

                GkFuelNozzle.GetCorrectionNozzleCounterValue(FuelNozzleToUpdate.m_CorrectionNozzleCounter);

                StopWatch(FuelNozzleToUpdate.m_Log, "Handle_gcSalesFuelPumpNozzleShiftCorrection");
                OnHandlerCalled(new UpdateKindEventArgs(FuelDataSources.gcSalesFuelPumpNozzleShiftCorrection));
            }

            #endregion

            #region Private methods

            /// <summary>
            /// Copies the delegate to a local before the null check, so an unsubscribe between the
            /// check and the call cannot turn it null.
            /// </summary>
            private static void OnHandlerCalled(UpdateKindEventArgs E) {
                EventHandler<UpdateKindEventArgs> Handler = HandlerCalled;
                if(Handler != null) {
                    Handler(null, E);
                }
            }

            /// <summary>
            /// Logs the milliseconds since the last StartWatch under the given handler name.
            /// </summary>
            private static void StopWatch(ILog Log, String Message) {
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            /// <summary>
            /// Restart resets the elapsed time to zero and starts it, so each measurement covers
            /// only one handler.
            /// </summary>
            private static void StartWatch() {
                m_Watch.Restart();
            }

            #endregion
        }

        #endregion
    }

    /// <summary>
    /// Three shift-begin counters for a nozzle: pump value, delta and counter value, each filled in
    /// place from the nozzle object.
    /// </summary>
    internal class ShiftBeginCounter : ModelBase, IFuelNozzleCounter {
        private readonly Counter m_PumpValue = new Counter();
        private readonly Counter m_Delta = new Counter();
        private readonly Counter m_CounterValue = new Counter();

        /// <summary>
        /// A null nozzle is ignored and the counters keep their last values.
        /// </summary>
        public void Update(IGkFuelNozzle Nozzle) {
            if(Nozzle == null) {
                return;
            }
            Nozzle.GetShiftBeginNozzleCounterPump(m_PumpValue);
            Nozzle.GetShiftBeginNozzleCounterDelta(m_Delta);
            Nozzle.GetShiftBeginNozzleCounterValue(m_CounterValue);
        }

        #region IFuelNozzleCounter

        /// <summary>
        /// The counter read by GetShiftBeginNozzleCounterPump.
        /// </summary>
        public ICounter PumpValue {
            get {
                return m_PumpValue;
            }
        }

        /// <summary>
        /// The counter read by GetShiftBeginNozzleCounterDelta.
        /// </summary>
        public ICounter Delta {
            get {
                return m_Delta;
            }
        }

        /// <summary>
        /// The counter read by GetShiftBeginNozzleCounterValue.
        /// </summary>
        public ICounter CounterValue {
            get {
                return m_CounterValue;
            }
        }

        #endregion
    }
}
