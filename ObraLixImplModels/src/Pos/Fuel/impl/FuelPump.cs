/*
 * Keeps a model of one fuel pump for the sales side in step with a pump object that it fetches by
 * Id from IGkFuelPumpManager. It copies that pump's state into observable values, two nozzle
 * collections and the display, legacy, order and transaction data holders. The constructor builds
 * those holders and then calls UpdateHelper.InitPump, which creates the nozzles and runs each data
 * handler once to load the first state. Later, UpdateImpl takes change notices, looks the pump up
 * again and routes each numeric update kind to the one UpdateHelper handler for that kind. Each
 * handler that completes raises the static HandlerCalled event with its kind number, and the
 * status handler also recomputes IsAlarm.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using Selsavio.Cfg;
using VelveTo;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLix.Models.TheChief;
using ObraLixImpl.Models.Common.impl;

#endregion

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    /// <summary>
    /// The debugger lists each pump by its Num value, not by the type name.
    /// </summary>
    [DebuggerDisplay("Num:{Num.Value}")]
    internal class FuelPump : UpdatableModel<CPump, IGkFuelPumpManager>, IFuelPump
    {
        #region Private Fields

        /// <summary>
        /// Logger of this pump; the transaction data, each created nozzle and the static
        /// nozzle-list log get logs derived from it through DuplicateAdd.
        /// </summary>
        private readonly ILog m_Log;
        /// <summary>
        /// Data holders exposed through the IFuelPump properties; the update handlers refill each
        /// of them from the gk pump under its own update kinds.
        /// </summary>
        private readonly OrderDataData m_OrderDataData;
        private readonly DisplayData m_Display;
        private readonly TransactionData m_TransactionData;
        private readonly LegacyData m_LegacyData;
        /// <summary>
        /// Builds every IFuelNozzle that goes into Nozzles, both during the initial load and when
        /// the nozzle list changes later.
        /// </summary>
        private readonly IFuelNozzleFactory m_FuelNozzleFactory;
        /// <summary>
        /// The same manager handed to the base class; it is kept here because InitPump fetches the
        /// pump through it and every created nozzle receives it.
        /// </summary>
        private readonly IGkFuelPumpManager m_GkSalesFuelPumpManager;
        /// <summary>
        /// Value objects filled in place by the gk pump getters such as GetNum, IsLocked,
        /// GetBasketId and IsNozzleTaken, which take the value to write into; the public properties
        /// expose them read-only as IValue.
        /// </summary>
        private readonly ValidatableValue<Num<CPump>> m_Num = new ValidatableValue<Num<CPump>>();
        private readonly ValidatableValue<Id<CBasket>> m_BasketId = new ValidatableValue<Id<CBasket>>();
        private readonly ValidatableValue<bool> m_IsLocked = new ValidatableValue<bool>();
        private readonly ValidatableValue<bool> m_IsAlarm = new ValidatableValue<bool>();
        /// <summary>
        /// Written together with IsInTest, and only by the basket handler.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsInUse = new ValidatableValue<bool?>();
        /// <summary>
        /// Set to Results.FuelPumpIsBusy in the constructor; none of the update handlers below
        /// writes it.
        /// </summary>
        private readonly ValidatableValue<Result?> m_CanTest = new ValidatableValue<Result?>();
        private readonly ValidatableValue<bool?> m_IsInTest = new ValidatableValue<bool?>();
        /// <summary>
        /// Written by the taken-nozzle handler and read back there to decide whether TakenNozzles
        /// is cleared; no public property exposes it.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNozzleTaken = new ValidatableValue<bool?>();

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the model and loads its first state at once, so a new instance already holds
        /// nozzles and values when the gk pump exists.
        /// </summary>
        public FuelPump(Id<CPump> Id, IGkFuelPumpManager GkFuelPumpManager, ISystemInfo SystemInfo, IFuelNozzleFactory FuelNozzleFactory, ILog Log)
            : base(Id, GkFuelPumpManager)
        {
            // Argument.IsNotNull throws for a null argument, so a pump is never built without
            // these collaborators.
            Argument.IsNotNull("SystemInfo", SystemInfo);
            Argument.IsNotNull("FuelNozzleFactory", FuelNozzleFactory);
            Argument.IsNotNull("GkFuelPumpManager", GkFuelPumpManager);
            Argument.IsNotNull("Log", Log);

            // The collections must exist before LegacyData and TransactionData are built, because
            // both receive the Nozzles collection itself.
            Nozzles = new ObservableCollection<IFuelNozzle>();
            TakenNozzles = new ObservableCollection<IFuelNozzle>();
            m_LegacyData = new LegacyData(Nozzles);
            m_TransactionData = new TransactionData(Nozzles, Log.DuplicateAdd("TransactionData"));
            m_OrderDataData = new OrderDataData();
            m_Display = new DisplayData(SystemInfo);
            // The manager, factory and log are all assigned before the InitPump call, because
            // InitPump and AddNozzle read them; calling it earlier would find them null.
            m_GkSalesFuelPumpManager = GkFuelPumpManager;
            m_FuelNozzleFactory = FuelNozzleFactory;
            m_Log = Log;


            // CanTest starts as FuelPumpIsBusy.
            m_CanTest.Value = Results.FuelPumpIsBusy;

            // Runs last: creates the nozzles and runs each data handler once; if the manager has
            // no pump for Id, the model keeps empty collections and its starting values.
            UpdateHelper.InitPump(this);
        }

        #endregion

        #region IFuelPump Members

        /// <summary>
        /// These properties hand out the fields themselves, typed as read-only interfaces, so
        /// callers see later handler writes through the same objects.
        /// </summary>
        public IValue<Num<CPump>> Num
        {
            get { return m_Num; }
        }

        /// <summary>
        /// All nozzles of the pump, filled by AddNozzle and trimmed by the nozzle-list handler; the
        /// legacy and transaction data work on this same instance.
        /// </summary>
        public ObservableCollection<IFuelNozzle> Nozzles { get; private set; }
        /// <summary>
        /// Filled by NozzlesHelper.TakeNozzleByNum from Nozzles when a nozzle is reported taken,
        /// and cleared when the gk pump reports none taken.
        /// </summary>
        public ObservableCollection<IFuelNozzle> TakenNozzles { get; private set; }

        public IOrderData OrderData
        {
            get { return m_OrderDataData; }
        }

        public IDisplayData DisplayData
        {
            get { return m_Display; }
        }

        public ILegacyData LegacyData
        {
            get { return m_LegacyData; }
        }

        public ITransactionData TransactionData
        {
            get { return m_TransactionData; }
        }

        public IValue<bool?> IsInUse
        {
            get { return m_IsInUse; }
        }

        public IValue<Result?> CanTest
        {
            get { return m_CanTest; }
        }

        public IValue<bool?> IsInTest
        {
            get { return m_IsInTest; }
        }

        public IValue<bool> IsLocked
        {
            get { return m_IsLocked; }
        }

        public IValue<bool> IsAlarm
        {
            get { return m_IsAlarm; }
        }

        public IValue<Id<CBasket>> BasketId
        {
            get { return m_BasketId; }
        }

        #endregion

        #region Methods

        protected override void UpdateImpl(IGkFuelPumpManager ItemSource)
        {
        }

        /// <summary>
        /// Fetches the pump afresh for every notice; if the manager no longer has it, a warning is
        /// logged and no state changes.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpManager GkFuelPumpManager, ItemsListChangedData UpdateData)
        {
            IGkFuelPump gkFuelPump = GkFuelPumpManager.GetFuelPump(Id);
            if (gkFuelPump == null)
            {
                Logs.Warning(m_Log, "UpdateImpl for non existing FuelPump {0}", Id);
                return;
            }

            // Each kind number goes to one handler, and that handler raises HandlerCalled with the
            // same number, so subscribers can match notices to handlers; only the nozzle-list kind
            // also passes UpdateData on.
            switch (UpdateData.DeviceListKind)
            {
                case 3311:
                    UpdateHelper.Handle_gcSalesFuelPumpDataMetrics(this, gkFuelPump);
                    break;

                case 3321:
                    UpdateHelper.Handle_gcSalesFuelPumpDataStatus(this, gkFuelPump);
                    break;

                case 3322:
                    UpdateHelper.Handle_gcSalesFuelPumpDataTakenNozzle(this, gkFuelPump);
                    break;

                case 3323:
                    UpdateHelper.Handle_gcSalesFuelPumpDataOrder(this, gkFuelPump);
                    break;

                case 3324:
                    UpdateHelper.Handle_gcSalesFuelPumpDataTransData(this, gkFuelPump);
                    break;

                case 3325:
                    UpdateHelper.Handle_gcSalesFuelPumpDataBasketHold(this, gkFuelPump);
                    break;

                case 3341:
                    UpdateHelper.Handle_gcSalesFuelPumpDataDisplaySum(this, gkFuelPump);
                    break;

                case 3342:
                    UpdateHelper.Handle_gcSalesFuelPumpDataDisplayVolume(this, gkFuelPump);
                    break;

                case 3343:
                    UpdateHelper.Handle_gcSalesFuelPumpDataDisplayPrice(this, gkFuelPump);
                    break;

                case 3344:
                    UpdateHelper.Handle_gcSalesFuelPumpDataDisplayOrderMode(this, gkFuelPump);
                    break;

                case 3345:
                    UpdateHelper.Handle_gcSalesFuelPumpDataDisplayFillingPercent(this, gkFuelPump);
                    break;

                case 3351:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacySum(this, gkFuelPump);
                    break;

                case 3352:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacyVolume(this, gkFuelPump);
                    break;

                case 3353:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacyPrice(this, gkFuelPump);
                    break;

                case 3358:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacyPressure(this, gkFuelPump);
                    break;

                case 3354:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacyOrderMode(this, gkFuelPump);
                    break;

                case 3355:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacySelectedNozzle(this, gkFuelPump);
                    break;

                case 3356:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacyOrderNozzle(this, gkFuelPump);
                    break;

                case 3357:
                    UpdateHelper.Handle_gcSalesFuelPumpDataLegacyFillingPercent(this, gkFuelPump);
                    break;

                case 3371:
                    UpdateHelper.Handle_gcSalesFuelPumpNozzlesList(this, gkFuelPump, UpdateData);
                    break;

                case 3331:
                    UpdateHelper.Handle_gcSalesFuelPumpDataTransHistory(this, gkFuelPump);
                    break;

                // Kinds without a case are only logged: nothing is updated and HandlerCalled is
                // not raised.
                default:
                    Logs.Warning(m_Log, "Unhandled FuelPump update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }

        /// <summary>
        /// Public, so callers may set the flag directly; the next status update rewrites it through
        /// UpdateIsAlarm for every state listed there.
        /// </summary>
        public void SetAlarm(bool State)
        {
            m_IsAlarm.Value = State;
        }

        /// <summary>
        /// Derives IsAlarm from the status the display data last stored, so it must run after
        /// SetDisplayStatus, as the status handler does.
        /// </summary>
        private void UpdateIsAlarm()
        {
            PumpStates state = m_Display.DisplayStatus.GetVal();

            switch (state)
            {
                // Unknown sets the alarm and logs a warning on every call, even when the flag was
                // already set.
                case PumpStates.Unknown:
                    SetAlarm(true);
                    Logs.Warning(m_Log, "CheckAlarm() - true. State: {0}", state);
                    break;
                // These states log only when the flag changes from false to true, so repeated
                // status updates in the same error do not repeat the warning.
                case PumpStates.FiringError:
                case PumpStates.NozzleError:
                case PumpStates.PumpError:
                case PumpStates.ConnectError:
                case PumpStates.DoD:
                    if (!IsAlarm.Value)
                    {
                        Logs.Warning(m_Log, "CheckAlarm() - true. State: {0}", state);
                    }
                    SetAlarm(true);
                    break;
                // These operating states clear the alarm; a state with no case here leaves IsAlarm
                // as it was, because the switch has no default branch.
                case PumpStates.NozzleDown:
                case PumpStates.Ready:
                case PumpStates.NozzleUp:
                case PumpStates.Nozzle:
                case PumpStates.Filling:
                case PumpStates.Calling:
                case PumpStates.Accept:
                    SetAlarm(false);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Entry point for raw ids from nozzle-list changes; an invalid id is logged and skipped,
        /// and a valid one is converted to a nozzle id and passed to the Id overload.
        /// </summary>
        private void AddNozzle(IdAny NozzleId)
        {
            if (!NozzleId)
            {
                Logs.Warning(m_Log, "AddNozzle(IdAny) - not valid NozzleId");
                return;
            }

            var nozzleId = NozzleId.To<CNozzle>();
            AddNozzle(nozzleId);
        }

        /// <summary>
        /// Entry point for nozzle numbers read during the initial load; the number becomes an Id,
        /// and the Id overload turns it back into a number for the factory, so number 2 becomes Id
        /// 2 and then number 2 again.
        /// </summary>
        private void AddNozzle(Num<CNozzle> NozzleNum)
        {
            if (!NozzleNum)
            {
                Logs.Warning(m_Log, "AddNozzle(IdAny) - not valid NozzleId");
                return;
            }

            var num = ConvertNumToId(NozzleNum);
            AddNozzle(num);
        }

        /// <summary>
        /// This is the one overload that creates nozzles: the factory gets the nozzle number, this
        /// pump's Id, the shared manager and a derived log, and the result is appended to Nozzles,
        /// which raises its collection-changed notice.
        /// </summary>
        private void AddNozzle(Id<CNozzle> NozzleId)
        {
            if (!NozzleId)
            {
                Logs.Warning(m_Log, "AddNozzle(Id<CNozzle>) - not valid NozzleId");
                return;
            }

            IFuelNozzle fuelNozzle = m_FuelNozzleFactory.CreateNozzle(ConvertIdToNum(NozzleId), Id, m_GkSalesFuelPumpManager,
                                                                      m_Log.DuplicateAdd("Nozzle"));
            Nozzles.Add(fuelNozzle);
        }

        /// <summary>
        /// An invalid id maps to the default number; otherwise the raw value is wrapped unchanged.
        /// </summary>
        private Num<CNozzle> ConvertIdToNum(Id<CNozzle> NozzleId)
        {
            if (!NozzleId)
            {
                return default(Num<CNozzle>);
            }

            return new Num<CNozzle>(NozzleId.GetValue());
        }

        /// <summary>
        /// An invalid number maps to the default id; otherwise the value is cast to uint, so number
        /// 3 becomes Id 3.
        /// </summary>
        private Id<CNozzle> ConvertNumToId(Num<CNozzle> NozzleNum)
        {
            if (!NozzleNum)
            {
                return default(Id<CNozzle>);
            }

            return new Id<CNozzle>((uint)NozzleNum.GetValue());
        }


        #region Equality implementation

        /// <summary>
        /// Two pumps count as equal when their Ids match, whatever their other state.
        /// </summary>
        protected bool Equals(FuelPump other)
        {
            return Id == other.Id;
        }

        /// <summary>
        /// Equal only to an object of exactly the same runtime type, so an instance of a subclass
        /// never equals a FuelPump that has the same Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((FuelPump)obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() ^ Id.GetHashCode();
        }

        #endregion

        #region UpdateHelper

        /// <summary>
        /// Static helpers that each copy one slice of gk pump state into a FuelPump; they reach the
        /// pump's private fields because the class is nested in it.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedMember.Global")]
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        internal static class UpdateHelper
        {
            #region Private Fields

            /// <summary>
            /// A single stopwatch shared by all pumps and handlers; StartWatch restarts it and
            /// StopWatch logs its time at debug level.
            /// </summary>
            private static readonly Stopwatch m_Watch = new Stopwatch();

            #endregion

            #region CustomHandler

            /// <summary>
            /// Raised after a handler finishes, with the update kind it handled; the sender is
            /// always null because the class is static.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            #endregion

            /// <summary>
            /// Set once, from the log of the first pump that InitPump runs for, and then used to
            /// trace nozzle-list changes for every pump.
            /// </summary>
            private static ILog m_LogGcSalesFuelPumpNozzlesList;

            #region Public Methods

            /// <summary>
            /// Returns at once when the log already exists, so later pumps do not replace it.
            /// </summary>
            private static void InitLogs(FuelPump FuelPumpToUpdate)
            {
                if (m_LogGcSalesFuelPumpNozzlesList != null)
                    return;
                
                ILog log = FuelPumpToUpdate.m_Log;
                m_LogGcSalesFuelPumpNozzlesList = log.DuplicateAdd("gcSalesFuelPumpNozzlesList");
            }

            /// <summary>
            /// Loads the whole state of one pump in a fixed order; the nozzles are created first
            /// because the taken-nozzle and transaction handlers look them up in Nozzles.
            /// </summary>
            public static void InitPump(FuelPump FuelPumpToUpdate)
            {
                Argument.IsNotNull("FuelPumpToUpdate", FuelPumpToUpdate);
                // InitLogs runs before the pump lookup, so the nozzle-list log exists even when
                // this pump is missing.
                InitLogs(FuelPumpToUpdate);
                Stopwatch initWatch = Stopwatch.StartNew();

                IGkFuelPump gkFuelPump = FuelPumpToUpdate.m_GkSalesFuelPumpManager.GetFuelPump(FuelPumpToUpdate.Id);
                // A missing gk pump ends the load silently, with no timing log and no
                // HandlerCalled events.
                if (gkFuelPump == null)
                {
                    return;
                }

                InitNozzles(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataMetrics(FuelPumpToUpdate, gkFuelPump);
                // The status handler runs here as well, so IsAlarm is set from the first display
                // status.
                Handle_gcSalesFuelPumpDataStatus(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataTakenNozzle(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataOrder(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataTransData(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataBasketHold(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataTransHistory(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataDisplaySum(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataDisplayVolume(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataDisplayPrice(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataDisplayOrderMode(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataDisplayFillingPercent(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacySum(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacyVolume(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacyPrice(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacyPressure(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacyOrderMode(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacySelectedNozzle(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacyOrderNozzle(FuelPumpToUpdate, gkFuelPump);
                Handle_gcSalesFuelPumpDataLegacyFillingPercent(FuelPumpToUpdate, gkFuelPump);

                initWatch.Stop();
                Logs.Debug(FuelPumpToUpdate.m_Log, "{0}({1} ms)", "InitBasket", initWatch.ElapsedMilliseconds);
            }

            /// <summary>
            /// Copies the pump number and the lock flag; like most handlers, it does nothing for a
            /// null argument and then raises no event.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataMetrics(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }
                
                StartWatch();

                GkFuelPump.GetNum(FuelPumpToUpdate.m_Num);
                GkFuelPump.IsLocked(FuelPumpToUpdate.m_IsLocked);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataMetrics");

                OnHandlerCalled(new UpdateKindEventArgs(3311));
            }

            /// <summary>
            /// Stores the display status and then recomputes IsAlarm from it; the order matters
            /// because UpdateIsAlarm reads the status just stored.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataStatus(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                FuelPumpToUpdate.m_Display.SetDisplayStatus(GkFuelPump);
                FuelPumpToUpdate.UpdateIsAlarm();
                OnHandlerCalled(new UpdateKindEventArgs(3321));
            }
            
            /// <summary>
            /// Unlike the other handlers, this one raises HandlerCalled on each of its return
            /// paths, including when the gk pump is null.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataTakenNozzle(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (GkFuelPump == null)
                {
                    OnHandlerCalled(new UpdateKindEventArgs(3322));
                    return;
                }

                GkFuelPump.IsNozzleTaken(FuelPumpToUpdate.m_IsNozzleTaken);

                // When no nozzle is taken, the taken list is emptied and the update ends there.
                if (!FuelPumpToUpdate.m_IsNozzleTaken.GetVal<bool>())
                {
                    FuelPumpToUpdate.TakenNozzles.Clear();
                    OnHandlerCalled(new UpdateKindEventArgs(3322));
                    return;
                }

                IGkFuelNozzle gkFuelNozzle = GkFuelPump.GetTakenNozzle();
                // A taken flag with no nozzle object leaves TakenNozzles unchanged.
                if (gkFuelNozzle == null)
                {
                    OnHandlerCalled(new UpdateKindEventArgs(3322));
                    return;
                }

                Num<CNozzle> nozzleNum = gkFuelNozzle.GetNozzleNum();

                // The nozzle is found in Nozzles by its number, so it must already have been
                // created by InitNozzles or by a nozzle-list update.
                NozzlesHelper.TakeNozzleByNum(FuelPumpToUpdate.Nozzles, nozzleNum, FuelPumpToUpdate.TakenNozzles);

                OnHandlerCalled(new UpdateKindEventArgs(3322));
            }

            /// <summary>
            /// Hands the gk pump to the order data, which reads what it needs from it; the step is
            /// timed.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataOrder(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }
                StartWatch();

                FuelPumpToUpdate.m_OrderDataData.Update(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataOrder");

                OnHandlerCalled(new UpdateKindEventArgs(3323));
            }

            public static void Handle_gcSalesFuelPumpDataTransData(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                // With no transaction nozzle the number is Num.Zero, and that value goes both to
                // the transaction data and to every nozzle's active check.
                IGkFuelNozzle gkFuelNozzle = GkFuelPump.GetTransNozzle();
                Num<CNozzle> transNozzleNum = gkFuelNozzle != null ? gkFuelNozzle.GetNozzleNum() : Num<CNozzle>.Zero;

                FuelPumpToUpdate.m_TransactionData.SetNozzleNum(transNozzleNum);
                UpdateNozzlesIsActive(FuelPumpToUpdate, transNozzleNum);

                OnHandlerCalled(new UpdateKindEventArgs(3324));
            }

            /// <summary>
            /// Reads the basket id and derives IsInUse and IsInTest from it.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataBasketHold(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                GkFuelPump.GetBasketId(FuelPumpToUpdate.m_BasketId);
                // The special test basket marks the pump as in test and not in use.
                if (FuelPumpToUpdate.m_BasketId.Value.GetValue() == GlobalDefs.gcTestPumpBasket)
                {
                    FuelPumpToUpdate.m_IsInUse.Value = false;
                    FuelPumpToUpdate.m_IsInTest.Value = true;
                }
                else
                {
                    // The double negation turns the basket id into true for a valid id and false
                    // otherwise, using the same ! operator the guards above use to reject invalid
                    // ids.
                    FuelPumpToUpdate.m_IsInUse.Value = !!FuelPumpToUpdate.m_BasketId.Value;
                    FuelPumpToUpdate.m_IsInTest.Value = false;
                }

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataBasketHold");

                OnHandlerCalled(new UpdateKindEventArgs(3325));
            }

            /// <summary>
            /// Each display handler hands the gk pump to one setter of the display data and logs
            /// how long it took.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataDisplaySum(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }
                
                StartWatch();
                FuelPumpToUpdate.m_Display.SetSum(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataDisplaySum");

                OnHandlerCalled(new UpdateKindEventArgs(3341));
            }

            public static void Handle_gcSalesFuelPumpDataDisplayVolume(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();
                FuelPumpToUpdate.m_Display.SetVolume(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataDisplayVolume");

                OnHandlerCalled(new UpdateKindEventArgs(3342));
            }

            public static void Handle_gcSalesFuelPumpDataDisplayPrice(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();
                FuelPumpToUpdate.m_Display.SetPrice(GkFuelPump);
                
                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataDisplayPrice");
                
                OnHandlerCalled(new UpdateKindEventArgs(3343));
            }
            
            public static void Handle_gcSalesFuelPumpDataDisplayOrderMode(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                FuelPumpToUpdate.m_Display.SetOrderMode(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataDisplayOrderMode");

                OnHandlerCalled(new UpdateKindEventArgs(3344));
            }

            public static void Handle_gcSalesFuelPumpDataDisplayFillingPercent(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();
                FuelPumpToUpdate.m_Display.SetFillingPercent(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataDisplayFillingPercent");

                OnHandlerCalled(new UpdateKindEventArgs(3345));
            }

            /// <summary>
            /// Each legacy handler does the same for one setter of the legacy data.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataLegacySum(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                FuelPumpToUpdate.m_LegacyData.SetSum(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacySum");

                OnHandlerCalled(new UpdateKindEventArgs(3351));
            }

            public static void Handle_gcSalesFuelPumpDataLegacyVolume(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();
                FuelPumpToUpdate.m_LegacyData.SetVolume(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacyVolume");

                OnHandlerCalled(new UpdateKindEventArgs(3352));
            }

            public static void Handle_gcSalesFuelPumpDataLegacyPrice(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                FuelPumpToUpdate.m_LegacyData.SetPrice(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacyPrice");

                OnHandlerCalled(new UpdateKindEventArgs(3353));
            }

            public static void Handle_gcSalesFuelPumpDataLegacyPressure(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                // The pressure and its presence flag are read together under one update kind.
                FuelPumpToUpdate.m_LegacyData.SetPressure(GkFuelPump);
                FuelPumpToUpdate.m_LegacyData.SetPressurePresent(GkFuelPump);
                
                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacyPressure");

                OnHandlerCalled(new UpdateKindEventArgs(3358));
            }

            /// <summary>
            /// Checks its arguments and raises HandlerCalled for its kind; it writes no pump state.
            /// </summary>
            public static void Handle_gcSalesFuelPumpDataTransHistory(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }
               
                OnHandlerCalled(new UpdateKindEventArgs(3331));
            }

            public static void Handle_gcSalesFuelPumpDataLegacyOrderMode(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                FuelPumpToUpdate.m_LegacyData.SetOrderMode(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacyOrderMode");

                OnHandlerCalled(new UpdateKindEventArgs(3354));
            }

            public static void Handle_gcSalesFuelPumpDataLegacySelectedNozzle(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                FuelPumpToUpdate.m_LegacyData.SetSelectedNozzle(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacySelectedNozzle");

                OnHandlerCalled(new UpdateKindEventArgs(3355));
            }

            public static void Handle_gcSalesFuelPumpDataLegacyOrderNozzle(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();
                FuelPumpToUpdate.m_LegacyData.SetOrderNozzle(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacyOrderNozzle");

                OnHandlerCalled(new UpdateKindEventArgs(3356));
            }

            public static void Handle_gcSalesFuelPumpDataLegacyFillingPercent(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                StartWatch();

                FuelPumpToUpdate.m_LegacyData.SetFillingPercent(GkFuelPump);

                StopWatch(FuelPumpToUpdate.m_Log, "Handle_gcSalesFuelPumpDataLegacyFillingPercent");

                OnHandlerCalled(new UpdateKindEventArgs(3357));
            }

            /// <summary>
            /// Applies nozzle-list changes in a set order (removals, then additions, then updates
            /// of single nozzles) and finally refreshes which nozzle is active.
            /// </summary>
            public static void Handle_gcSalesFuelPumpNozzlesList(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump, ItemsListChangedData UpdateData)
            {
                // Read before the null check; this is the static log that InitLogs sets up.
                ILog log = m_LogGcSalesFuelPumpNozzlesList;

                if (FuelPumpToUpdate == null || GkFuelPump == null)
                {
                    return;
                }

                if (UpdateData.Removed != null)
                {
                    // The id list is built only when trace logging is on and the list is not
                    // empty, so the string concatenation costs nothing otherwise.
                    if (Logs.IsTrace(log) && UpdateData.Removed.Count > 0)
                    {
                        Logs.Trace(log, "Removed: " + UpdateData.Removed.Aggregate("", (Current, Next) => Current + Next.Value + ", "));
                    }

                    // Matching nozzles are first collected into a separate list and removed
                    // afterwards, so Nozzles does not change while it is being searched.
                    IList<IFuelNozzle> deletedNozzles = FuelPumpToUpdate.Nozzles.Updated(UpdateData.Removed, (Source, Any) => Source.Id == Any.To<CNozzle>());
                    deletedNozzles.ForEach(Source => FuelPumpToUpdate.Nozzles.Remove(Source));
                }

                if (UpdateData.Added != null)
                {
                    if (Logs.IsTrace(log) && UpdateData.Added.Count > 0)
                    {
                        Logs.Trace(log, "Added: " + UpdateData.Added.Aggregate("", (Current, Next) => Current + Next.Value + ", "));
                    }

                    // Each raw id goes through AddNozzle, which skips invalid ids and creates the
                    // nozzle through the factory.
                    UpdateData.Added.ForEach(FuelPumpToUpdate.AddNozzle);
                }

                if (UpdateData.Updated != null)
                {
                    if (Logs.IsTrace(log) && UpdateData.Updated.Count > 0)
                    {
                        Logs.Trace(log, "Updated: " + UpdateData.Updated.Aggregate("", (Current, Next) => Current + Next.OwnerDeviceId.Value + ", "));
                    }

                    // Each entry names one nozzle by its owner device id; entries for nozzles that
                    // are not in Nozzles are ignored.
                    foreach (ItemsListChangedData nozzleUpdateData in UpdateData.Updated)
                    {
                        Id<CNozzle> nozzleId = nozzleUpdateData.OwnerDeviceId.To<CNozzle>();
                        IFuelNozzle nozzleToUpdate = FuelPumpToUpdate.Nozzles.FirstOrDefault(Source => Source.Id == nozzleId);
                        if (nozzleToUpdate != null)
                        {
                            nozzleToUpdate.Update(nozzleUpdateData);
                        }
                    }
                }

                // Recomputed after the list changes, so newly added nozzles also learn whether
                // they are the transaction nozzle.
                IGkFuelNozzle gkTransFuelNozzle = GkFuelPump.GetTransNozzle();
                Num<CNozzle> transNozzleNum = gkTransFuelNozzle != null ? gkTransFuelNozzle.GetNozzleNum() : Num<CNozzle>.Zero;

                UpdateNozzlesIsActive(FuelPumpToUpdate, transNozzleNum);

                OnHandlerCalled(new UpdateKindEventArgs(3371));
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// The delegate is copied to a local first, so an unsubscribe between the null check
            /// and the call cannot leave it null.
            /// </summary>
            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                EventHandler<UpdateKindEventArgs> handler = HandlerCalled;
                if (handler != null)
                {
                    handler(null, E);
                }
            }

            /// <summary>
            /// Passes the same number to every nozzle through UpdateIsActiveNum; with an empty
            /// Nozzles nothing happens.
            /// </summary>
            private static void UpdateNozzlesIsActive(FuelPump FuelPumpToUpdate, Num<CNozzle> ActiveNozzleNum)
            {
                foreach (IFuelNozzle fuelNozzle in FuelPumpToUpdate.Nozzles)
                {
                    fuelNozzle.UpdateIsActiveNum(ActiveNozzleNum);
                }
            }

            /// <summary>
            /// Walks indices 0 to count minus 1, reading the count once; a missing nozzle at an
            /// index is logged and skipped, and the rest are still added.
            /// </summary>
            private static void InitNozzles(FuelPump FuelPumpToUpdate, IGkFuelPump GkFuelPump)
            {
                
                for (uint i = 0, count = GkFuelPump.GetNozzlesCount(); i < count; i++)
                {
                    IGkFuelNozzle gkFuelNozzle = GkFuelPump.GetNozzle(i);
                    if (gkFuelNozzle == null)
                    {
                        Logs.Warning(FuelPumpToUpdate.m_Log, "Requested nozzle is not exist");
                        continue;
                    }
                    
                    FuelPumpToUpdate.AddNozzle(gkFuelNozzle.GetNozzleNum());
                }
            }

            /// <summary>
            /// Stops the shared watch and logs the time since the last StartWatch.
            /// </summary>
            private static void StopWatch(ILog Log, string Message)
            {
                m_Watch.Stop();
                Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            /// <summary>
            /// Restart resets the elapsed time to zero and starts counting again, so each handler
            /// measures only its own work.
            /// </summary>
            private static void StartWatch()
            {
                m_Watch.Restart();
            }

            #endregion

            #region Nested type: UpdateKindEventArgs

            /// <summary>
            /// Event data for HandlerCalled, carrying the update kind number of the handler that
            /// ran.
            /// </summary>
            public class UpdateKindEventArgs : EventArgs
            {
                #region Constructors

                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }

                #endregion

                #region Properties

                public int UpdateKind { get; private set; }

                #endregion
            }

            #endregion
        }

        #endregion

    }
}
