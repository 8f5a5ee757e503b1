/*
 * Keeps a local model of one fuel tank in step with a sales fuel-tank manager. On construction the
 * tank looks itself up by Id and fills every value holder through the nested UpdateHelper. After
 * that, each UpdateImpl call with change data looks the tank up again and runs only the handler
 * whose code matches the change kind. Handlers write into readonly holder objects that the
 * properties expose directly, then raise a static HandlerCalled event carrying the same code. The
 * Set methods go the other way, sending new actual readings to the manager by Id without touching
 * the local holders.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    /// <summary>
    /// Identity is the Id passed to the base class. The many holder fields below are created once,
    /// never replaced, and refreshed in groups by UpdateHelper, which, being nested, can write to
    /// these private fields directly.
    /// </summary>
    [Serializable]
    internal class FuelTank : UpdatableModel<CFuelTank, IGkFuelTankManager>, IFuelTank
    {
        #region Fields

        /// <summary>
        /// Taken from the same sales fuel manager as the one handed to the base constructor.
        /// InitFuelTank uses it to find this tank's data and the Set methods send changes through
        /// it, while UpdateImpl works with the manager passed in by its caller.
        /// </summary>
        private readonly IGkFuelTankManager m_GkSalesFuelTankManager;
        /// <summary>
        /// The three info objects are built here and never reassigned, so a reference a consumer
        /// gets from ActualFuelTankInfo, ShiftBeginFuelTankInfo or LevelMeterFuelTankInfo keeps
        /// pointing at the object the handlers refresh.
        /// </summary>
        private readonly ActualFuelTankInfo m_ActualFuelTankInfo = new ActualFuelTankInfo();
        private readonly ShiftBeginFuelTankInfo m_ShiftBeginFuelTankInfo = new ShiftBeginFuelTankInfo();
        private readonly LevelMeterFuelTankInfo m_LevelMeterFuelTankInfo = new LevelMeterFuelTankInfo();
        /// <summary>
        /// Each value holder starts in the default state its own type gives it and stays there
        /// until a handler passes it to the matching getter on the source tank. If the tank is
        /// unknown at construction, the holders keep those defaults until an update arrives.
        /// </summary>
        private readonly ValidatableValue<Num<CFuelTank>> m_Num = new ValidatableValue<Num<CFuelTank>>();
        private readonly ValidatableValue<Id<CFuelKind>> m_FuelKindId = new ValidatableValue<Id<CFuelKind>>();
        private readonly ValidatableValue<string> m_FuelKindName = new ValidatableValue<string>();
        private readonly ValidatableValue<TimeSpan?> m_FuelPrognosis = new ValidatableValue<TimeSpan?>();
        private readonly ValidatableValue<Measures> m_FuelSpecies = new ValidatableValue<Measures>();
        private readonly Volume m_ShiftIncomes = new Volume();
        private readonly Volume m_ShiftSales = new Volume();
        private readonly Volume m_ShiftVolumeCorrection = new Volume();
        private readonly Volume m_Expected = new Volume();
        private readonly Volume m_Difference = new Volume();
        private readonly ValidatableValue<bool?> m_IsLocked = new ValidatableValue<bool?>();
        private readonly Level m_MaxLevel = new Level();
        private readonly Level m_MinLevel = new Level();
        private readonly Volume m_MaxVolume = new Volume();
        private readonly Volume m_MinVolume = new Volume();
        private readonly Volume m_AlarmVolume = new Volume();
        private readonly ValidatableValue<bool?> m_IsGradTable = new ValidatableValue<bool?>();
        private readonly ValidatableValue<double?> m_LevelPercent = new ValidatableValue<double?>();
        private readonly Volume m_FreeSpaceVolume = new Volume();
        private readonly Volume m_AvailableVolume = new Volume();
        /// <summary>
        /// Existence and readiness of a level meter decide, in the level-meter handler, whether the
        /// level-meter readings are filled, only reset, or reset and set to null values.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsLevelMeterExist = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsLevelMeterReady = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsFuelIncoming = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsNoAlarmLevelControl = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsAlarmLevelControlWithWarning = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsAlarmLevelControlWithProhibit = new ValidatableValue<bool?>();

        /// <summary>
        /// Receives the warnings for updates about a tank the manager does not return and for
        /// change kinds the switch does not recognise.
        /// </summary>
        private readonly ILog m_Log;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// GkSalesFuelManager, FuelKindFactory and Log are checked for null. Only the log and the
        /// tank manager obtained from GkSalesFuelManager are kept in fields.
        /// </summary>
        public FuelTank(Id<CFuelTank> Id, IGkSalesFuelManager GkSalesFuelManager, IFuelKindFactory FuelKindFactory, ILog Log)
            : base(Id, GkSalesFuelManager.GetFuelTankManager())
        {
            m_Log = Log;

            Catel.Argument.IsNotNull("GkSalesFuelManager", GkSalesFuelManager);
            Catel.Argument.IsNotNull("FuelKindFactory", FuelKindFactory);
            Catel.Argument.IsNotNull("Log", Log);

            m_GkSalesFuelTankManager = GkSalesFuelManager.GetFuelTankManager();

            // Must stay after the assignment above: InitFuelTank reads m_GkSalesFuelTankManager to
            // find this tank, and calling it earlier would dereference a null field.
            UpdateHelper.InitFuelTank(this);
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// These properties return the holder fields themselves, typed as read-only interfaces
        /// rather than as snapshots. Values read through them therefore change whenever a handler
        /// refreshes the holder.
        /// </summary>
        public IValue<Num<CFuelTank>> Num
        {
            get { return m_Num; }
        }

        public IValue<Id<CFuelKind>> FuelKindId
        {
            get { return m_FuelKindId; }
        }

        public IValue<string> FuelKindName
        {
            get { return m_FuelKindName; }
        }

        public IValue<TimeSpan?> FuelPrognosis
        {
            get { return m_FuelPrognosis; }
        }

        public IValue<Measures> FuelSpecies
        {
            get { return m_FuelSpecies; }
        }

        public IValue<bool?> IsLocked
        {
            get { return m_IsLocked; }
        }

        public ILevel MaxLevel
        {
            get { return m_MaxLevel; }
        }

        public ILevel MinLevel
        {
            get { return m_MinLevel; }
        }

        public IVolume MaxVolume
        {
            get { return m_MaxVolume; }
        }

        public IVolume MinVolume
        {
            get { return m_MinVolume; }
        }

        public IVolume AlarmVolume
        {
            get { return m_AlarmVolume; }
        }

        public IValue<bool?> IsGradTable
        {
            get { return m_IsGradTable; }
        }

        public IValue<double?> LevelPercent
        {
            get { return m_LevelPercent; }
        }

        public IVolume FreeSpaceVolume
        {
            get { return m_FreeSpaceVolume; }
        }

        public IVolume AvailableVolume
        {
            get { return m_AvailableVolume; }
        }

        public IValue<bool?> IsLevelMeterExist
        {
            get { return m_IsLevelMeterExist; }
        }

        public IValue<bool?> IsLevelMeterReady
        {
            get { return m_IsLevelMeterReady; }
        }

        public IVolume ShiftIncomes
        {
            get { return m_ShiftIncomes; }
        }

        public IVolume ShiftSales
        {
            get { return m_ShiftSales; }
        }

        public IVolume ShiftVolumeCorrection
        {
            get { return m_ShiftVolumeCorrection; }
        }

        public IVolume Expected
        {
            get { return m_Expected; }
        }

        public IVolume Difference
        {
            get { return m_Difference; }
        }

        public IActualFuelTankInfo ActualFuelTankInfo
        {
            get { return m_ActualFuelTankInfo; }
        }

        public IShiftBeginFuelTankInfo ShiftBeginFuelTankInfo
        {
            get { return m_ShiftBeginFuelTankInfo; }
        }

        public ILevelMeterFuelTankInfo LevelMeterFuelTankInfo
        {
            get { return m_LevelMeterFuelTankInfo; }
        }

        public IValue<bool?> IsFuelIncoming
        {
            get { return m_IsFuelIncoming; }
        }

        public IValue<bool?> IsNoAlarmLevelControl
        {
            get { return m_IsNoAlarmLevelControl; }
        }

        public IValue<bool?> IsAlarmLevelControlWithWarning
        {
            get { return m_IsAlarmLevelControlWithWarning; }
        }

        public IValue<bool?> IsAlarmLevelControlWithProhibit
        {
            get { return m_IsAlarmLevelControlWithProhibit; }
        }


        #endregion Properties

        #region Methods

        /// <summary>
        /// Two tanks are equal when their Ids are equal; none of the measured values take part. The
        /// argument must be non-null, which the object overload below guarantees before calling
        /// this one.
        /// </summary>
        protected bool Equals(FuelTank other)
        {
            return Id == other.Id;
        }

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
            // Requires the exact same runtime type, so an instance of a subclass never equals a
            // plain FuelTank even when the Ids match.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((FuelTank)obj);
        }

        /// <summary>
        /// Combines the base class hash with the Id value, cast to int, by exclusive-or.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode() ^ (int)Id.GetValue();
        }
        #region IUpdatableModel

        protected override void UpdateImpl(IGkFuelTankManager GkFuelTankManager)
        {
        }

        /// <summary>
        /// Looks the tank up again on every call rather than caching it, so the data always comes
        /// from the manager passed in. A missing tank logs a warning and leaves all holders
        /// unchanged. Otherwise only the handler for the reported change kind runs, so one
        /// notification refreshes one group of values and leaves the rest as they were.
        /// </summary>
        protected override void UpdateImpl(IGkFuelTankManager GkFuelTankManager, ItemsListChangedData UpdateData)
        {
            IGkFuelTank gkSalesFuelTank = GkFuelTankManager.GetFuelTank(Id);

            if (gkSalesFuelTank == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "UpdateImpl for non existing FuelTank {0}", Id);
                return;
            }
            // A source tank that reports itself not valid is skipped without logging, keeping the
            // previous values rather than copying data the source flags as invalid.
            if ((false == gkSalesFuelTank.IsValid()))
            {
                return;
            }

            // Each case code here is the same code its handler raises through HandlerCalled, and
            // the same handlers run in the same order in InitFuelTank. Adding a new group of
            // values needs a case here, a call there and a matching code inside the handler.
            switch (UpdateData.DeviceListKind)
            {
                case 3211:
                    UpdateHelper.Handle_gcSalesFuelTankDataMetrics(this, gkSalesFuelTank);
                    break;

                case 3212:
                    UpdateHelper.Handle_gcSalesFuelTankDataFuelIncomeDecomeBlock(this, gkSalesFuelTank);
                    break;
                case 3221:
                    UpdateHelper.Handle_gcSalesFuelTankDataTechnicalInfo(this, gkSalesFuelTank);
                    break;
                case 3231:
                    UpdateHelper.Handle_gcSalesFuelTankDataActualFuelLevel(this, gkSalesFuelTank);
                    break;
                case 3232:
                    UpdateHelper.Handle_gcSalesFuelTankDataActualFuelVolume(this, gkSalesFuelTank);
                    break;
                case 3233:
                    UpdateHelper.Handle_gcSalesFuelTankDataActualDensity(this, gkSalesFuelTank);
                    break;
                case 3234:
                    UpdateHelper.Handle_gcSalesFuelTankDataActualTemperature(this, gkSalesFuelTank);
                    break;
                case 3235:
                    UpdateHelper.Handle_gcSalesFuelTankDataActualMassa(this, gkSalesFuelTank);
                    break;
                case 3236:
                    UpdateHelper.Handle_gcSalesFuelTankDataActualWaterLevel(this, gkSalesFuelTank);
                    break;
                case 3237:
                    UpdateHelper.Handle_gcSalesFuelTankDataActualWaterVolume(this, gkSalesFuelTank);
                    break;
                case 3238:
                    UpdateHelper.Handle_gcSalesFuelTankDataLevelPercent(this, gkSalesFuelTank);
                    break;
                case 3239:
                    UpdateHelper.Handle_gcSalesFuelTankDataFreeSpaceVolume(this, gkSalesFuelTank);
                    break;
                case 3240:
                    UpdateHelper.Handle_gcSalesFuelTankDataAvailableVolume(this, gkSalesFuelTank);
                    break;
                case 3241:
                    UpdateHelper.Handle_gcSalesFuelTankDataPrognosis(this, gkSalesFuelTank);
                    break;
                case 3250:
                    UpdateHelper.Handle_gcSalesFuelTankShiftBeginData(this, gkSalesFuelTank);
                    break;
                case 3251:
                    UpdateHelper.Handle_gcSalesFuelTankShiftIncomesDecomes(this, gkSalesFuelTank);
                    break;
                case 3252:
                    UpdateHelper.Handle_gcSalesFuelTankShiftSales(this, gkSalesFuelTank);
                    break;
                case 3253:
                    UpdateHelper.Handle_gcSalesFuelTankShiftVolumeCorrection(this, gkSalesFuelTank);
                    break;
                case 3254:
                    UpdateHelper.Handle_gcSalesFuelTankShiftExpected(this, gkSalesFuelTank);
                    break;
                case 3255:
                    UpdateHelper.Handle_gcSalesFuelTankShiftDifference(this, gkSalesFuelTank);
                    break;
                case 3280:
                    UpdateHelper.Handle_gcSalesFuelTankLevelMetersList(this, gkSalesFuelTank);
                    break;
                // An unknown change kind is logged and ignored: no holder is touched and no
                // HandlerCalled event fires.
                default:
                    Logs.Warning(m_Log, "Unhandled FuelPump update kind: {0}", UpdateData.DeviceListKind);
                    break;
            }
        }
        #endregion IUpdatableModel

        /// <summary>
        /// Sends the new actual fuel level to the manager for this tank's Id. Local holders are not
        /// changed here; in this class they change only when a handler runs, such as the
        /// actual-fuel-level handler on a later update.
        /// </summary>
        public void SetFuelLevel(double FuelLevelValue)
        {
            m_GkSalesFuelTankManager.ChangeTankActualFuelLevel(Id, FuelLevelValue);
        }

        /// <summary>
        /// Same pattern as SetFuelLevel, for the actual fuel volume. The manager gets the value
        /// keyed by Id, and the local ActualFuelTankInfo is left as it is.
        /// </summary>
        public void SetFuelVolume(double FuelVolumeValue)
        {
            m_GkSalesFuelTankManager.ChangeTankActualFuelVolume(Id, FuelVolumeValue);
        }

        /// <summary>
        /// Forwards the actual density to the manager by Id. The local density reading follows only
        /// through its own update handler.
        /// </summary>
        public void SetDensity(double DansityValue)
        {
            m_GkSalesFuelTankManager.ChangeTankActualDensity(Id, DansityValue);
        }

        /// <summary>
        /// Forwards the actual temperature to the manager by Id; nothing local changes in this
        /// call.
        /// </summary>
        public void SetTemperature(double TemperatureValue)
        {
            m_GkSalesFuelTankManager.ChangeTankActualTemperature(Id, TemperatureValue);
        }

        #endregion Methods

        #region Nested Types

        /// <summary>
        /// Static and nested so that its handlers can write straight into the tank's private holder
        /// fields. Every handler takes the tank and the source data, returns at once if either is
        /// null, copies one group of values, and then raises HandlerCalled with its code.
        /// </summary>
        internal static class UpdateHelper
        {
            /// <summary>
            /// Carries only the code of the handler that ran. The setter is private, so the code is
            /// fixed at construction.
            /// </summary>
            public class UpdateKindEventArgs : EventArgs
            {
                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }
                public int UpdateKind { get; private set; }
            }

            /// <summary>
            /// Static, so one subscription hears handler calls for every FuelTank in the process.
            /// The sender is always null and the arguments hold no tank, so a subscriber cannot
            /// tell which tank was refreshed. It fires after the handler has written its values.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

            /// <summary>
            /// Fills a freshly built tank by running all 21 handlers in the order of the update
            /// codes, so HandlerCalled fires 21 times for one tank. If the manager has no data for
            /// the Id, it returns before any handler runs, leaving every holder at its default and
            /// firing no event. Unlike UpdateImpl, it does not check IsValid on the source data.
            /// </summary>
            public static void InitFuelTank(FuelTank FuelTankToUpdate)
            {
                // A null tank throws here, unlike in the handlers, which return quietly on null.
                Catel.Argument.IsNotNull("FuelTankToUpdate", FuelTankToUpdate);

                IGkFuelTank gkSalesFuelTankData = FuelTankToUpdate.m_GkSalesFuelTankManager.GetFuelTank(FuelTankToUpdate.Id);

                if (gkSalesFuelTankData == null)
                {
                    return;
                }
                Handle_gcSalesFuelTankDataMetrics(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataFuelIncomeDecomeBlock(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataTechnicalInfo(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataActualFuelLevel(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataActualFuelVolume(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataActualDensity(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataActualTemperature(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataActualMassa(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataActualWaterLevel(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataActualWaterVolume(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataLevelPercent(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataFreeSpaceVolume(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataAvailableVolume(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankDataPrognosis(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankShiftBeginData(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankShiftIncomesDecomes(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankShiftSales(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankShiftVolumeCorrection(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankShiftExpected(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankShiftDifference(FuelTankToUpdate, gkSalesFuelTankData);
                Handle_gcSalesFuelTankLevelMetersList(FuelTankToUpdate, gkSalesFuelTankData);
            }

            /// <summary>
            /// Refreshes the identifying and classification values together: number, locked flag,
            /// gradation-table flag, fuel kind id and fuel species.
            /// </summary>
            public static void Handle_gcSalesFuelTankDataMetrics(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                // The source tank is handed the tank's own holders to fill. Because the fields are
                // readonly, the same instances stay behind the properties afterwards.
                GkFuelTank.GetNum(FuelTank.m_Num);
                GkFuelTank.IsLocked(FuelTank.m_IsLocked);
                GkFuelTank.IsGradTable(FuelTank.m_IsGradTable);
                GkFuelTank.GetFuelKindId(FuelTank.m_FuelKindId);
                GkFuelTank.GetFuelSpecies(FuelTank.m_FuelSpecies);

                OnHandlerCalled(new UpdateKindEventArgs(3211));
            }

            /// <summary>
            /// The income/decome block state is stored in m_IsFuelIncoming, the holder exposed as
            /// IsFuelIncoming.
            /// </summary>
            public static void Handle_gcSalesFuelTankDataFuelIncomeDecomeBlock(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.IsFuelIncomeDecomeBlock(FuelTank.m_IsFuelIncoming);
                OnHandlerCalled(new UpdateKindEventArgs(3212));
            }

            /// <summary>
            /// Copies the tank's fixed level and volume limits and the three alarm-level-control
            /// flags in one pass, under a single code.
            /// </summary>
            public static void Handle_gcSalesFuelTankDataTechnicalInfo(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetTankMaxLevel(FuelTank.m_MaxLevel);
                GkFuelTank.GetTankMinLevel(FuelTank.m_MinLevel);
                GkFuelTank.GetTankMaxVolume(FuelTank.m_MaxVolume);
                GkFuelTank.GetTankMinVolume(FuelTank.m_MinVolume);
                GkFuelTank.GetTankAlarmVolume(FuelTank.m_AlarmVolume);
                GkFuelTank.IsNoAlarmLevelControl(FuelTank.m_IsNoAlarmLevelControl);
                GkFuelTank.IsAlarmLevelControlWithWarning(FuelTank.m_IsAlarmLevelControlWithWarning);
                GkFuelTank.IsAlarmLevelControlWithProhibit(FuelTank.m_IsAlarmLevelControlWithProhibit);

                OnHandlerCalled(new UpdateKindEventArgs(3221));
            }

            /// <summary>
            /// The actual readings each have their own handler and code, so a change to one reading
            /// refreshes only that part of ActualFuelTankInfo. The info object is given the source
            /// tank and reads the value from it.
            /// </summary>
            public static void Handle_gcSalesFuelTankDataActualFuelLevel(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ActualFuelTankInfo.SetFuelLevel(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3231));
            }

            public static void Handle_gcSalesFuelTankDataActualFuelVolume(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ActualFuelTankInfo.SetFuelVolume(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3232));
            }

            public static void Handle_gcSalesFuelTankDataActualDensity(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ActualFuelTankInfo.SetFuelDensity(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3233));
            }

            public static void Handle_gcSalesFuelTankDataActualTemperature(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ActualFuelTankInfo.SetFuelTemp(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3234));
            }

            public static void Handle_gcSalesFuelTankDataActualMassa(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ActualFuelTankInfo.SetMass(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3235));
            }

            public static void Handle_gcSalesFuelTankDataActualWaterLevel(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ActualFuelTankInfo.SetWaterLevel(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3236));
            }

            public static void Handle_gcSalesFuelTankDataActualWaterVolume(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ActualFuelTankInfo.SetWaterVolume(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3237));
            }

            /// <summary>
            /// Level percent, free space, available volume and prognosis are copied into the tank's
            /// own holders rather than into an info object.
            /// </summary>
            public static void Handle_gcSalesFuelTankDataLevelPercent(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetLevelPercent(FuelTank.m_LevelPercent);
                OnHandlerCalled(new UpdateKindEventArgs(3238));
            }

            public static void Handle_gcSalesFuelTankDataFreeSpaceVolume(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetFreeSpaceVolume(FuelTank.m_FreeSpaceVolume);
                OnHandlerCalled(new UpdateKindEventArgs(3239));
            }

            public static void Handle_gcSalesFuelTankDataAvailableVolume(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetAvailableVolume(FuelTank.m_AvailableVolume);
                OnHandlerCalled(new UpdateKindEventArgs(3240));
            }

            public static void Handle_gcSalesFuelTankDataPrognosis(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetFuelPrognosis(FuelTank.m_FuelPrognosis);
                OnHandlerCalled(new UpdateKindEventArgs(3241));
            }

            /// <summary>
            /// Unlike the actual readings, the shift-begin snapshot has one code for all seven
            /// readings. Any change under that code refreshes level, volume, density, temperature,
            /// mass, water level and water volume together.
            /// </summary>
            public static void Handle_gcSalesFuelTankShiftBeginData(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                FuelTank.m_ShiftBeginFuelTankInfo.SetFuelLevel(GkFuelTank);
                FuelTank.m_ShiftBeginFuelTankInfo.SetFuelVolume(GkFuelTank);
                FuelTank.m_ShiftBeginFuelTankInfo.SetFuelDensity(GkFuelTank);
                FuelTank.m_ShiftBeginFuelTankInfo.SetFuelTemp(GkFuelTank);
                FuelTank.m_ShiftBeginFuelTankInfo.SetMass(GkFuelTank);
                FuelTank.m_ShiftBeginFuelTankInfo.SetWaterLevel(GkFuelTank);
                FuelTank.m_ShiftBeginFuelTankInfo.SetWaterVolume(GkFuelTank);
                OnHandlerCalled(new UpdateKindEventArgs(3250));
            }

            /// <summary>
            /// The five shift totals each have a handler of their own, each writing into one Volume
            /// holder.
            /// </summary>
            public static void Handle_gcSalesFuelTankShiftIncomesDecomes(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetShiftIncomesDecomes(FuelTank.m_ShiftIncomes);
                OnHandlerCalled(new UpdateKindEventArgs(3251));
            }

            public static void Handle_gcSalesFuelTankShiftSales(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetShiftSales(FuelTank.m_ShiftSales);
                OnHandlerCalled(new UpdateKindEventArgs(3252));
            }

            public static void Handle_gcSalesFuelTankShiftVolumeCorrection(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetShiftVolumeCorrection(FuelTank.m_ShiftVolumeCorrection);
                OnHandlerCalled(new UpdateKindEventArgs(3253));
            }

            public static void Handle_gcSalesFuelTankShiftExpected(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetExpected(FuelTank.m_Expected);
                OnHandlerCalled(new UpdateKindEventArgs(3254));
            }

            public static void Handle_gcSalesFuelTankShiftDifference(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }
                GkFuelTank.GetDifference(FuelTank.m_Difference);
                OnHandlerCalled(new UpdateKindEventArgs(3255));
            }

            /// <summary>
            /// Reads the existence and readiness flags first, because the branch below depends on
            /// them being current.
            /// </summary>
            public static void Handle_gcSalesFuelTankLevelMetersList(FuelTank FuelTank, IGkFuelTank GkFuelTank)
            {
                if ((null == FuelTank) || (null == GkFuelTank))
                {
                    return;
                }

                GkFuelTank.IsLevelMeterExist(FuelTank.m_IsLevelMeterExist);
                GkFuelTank.IsLevelMeterReady(FuelTank.m_IsLevelMeterReady);

                // Level-meter readings are copied only when a meter both exists and is ready. For
                // example, exists true and ready true fills all seven readings; exists true and
                // ready false only resets the info; exists false resets it and then also sets null
                // values.
                if (FuelTank.m_IsLevelMeterExist.GetVal() && FuelTank.m_IsLevelMeterReady.GetVal())
                {
                    FuelTank.m_LevelMeterFuelTankInfo.SetFuelLevel(GkFuelTank);
                    FuelTank.m_LevelMeterFuelTankInfo.SetFuelVolume(GkFuelTank);
                    FuelTank.m_LevelMeterFuelTankInfo.SetFuelDensity(GkFuelTank);
                    FuelTank.m_LevelMeterFuelTankInfo.SetFuelTemp(GkFuelTank);
                    FuelTank.m_LevelMeterFuelTankInfo.SetWaterLevel(GkFuelTank);
                    FuelTank.m_LevelMeterFuelTankInfo.SetWaterVolume(GkFuelTank);
                    FuelTank.m_LevelMeterFuelTankInfo.SetFuelMass(GkFuelTank);
                }
                else
                {
                    FuelTank.m_LevelMeterFuelTankInfo.ResetInfo();
                }
                // Runs after the reset above, so for a tank without a meter both ResetInfo and
                // SetNullValues are applied, in that order.
                if (!FuelTank.m_IsLevelMeterExist.GetVal())
                {
                    FuelTank.m_LevelMeterFuelTankInfo.SetNullValues();
                }
                OnHandlerCalled(new UpdateKindEventArgs(3280));
            }

            /// <summary>
            /// Raises the event with a null sender; when there are no subscribers, nothing happens.
            /// </summary>
            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                if (null != HandlerCalled)
                {
                    HandlerCalled(null, E);
                }
            }
        }

        #endregion Nested Types
    }
}
