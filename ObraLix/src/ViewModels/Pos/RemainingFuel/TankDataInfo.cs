/*
 * Wraps one tank's row of a remaining-fuel document (IFuelTankData) as an observable view model.
 * It exposes the actual, level-meter and shift-begin readings, the shift totals, and the fuel
 * kind's name and color. The constructor passes SetFuelTank as the callback of a
 * ManagerBasedItemMapper keyed by the tank id. SetFuelTank in turn builds a second mapper for the
 * tank's fuel kind with SetFuelKind as its callback, and SetFuelKind subscribes to that kind and
 * copies its ShortName and Color into two local values. Measured values are read from
 * m_FuelTankData on each get, and the Set methods forward edits to it and return its Result.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Media;
using Catel;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.ViewModels.Common;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.ViewModels.Pos.RemainingFuel;
using System.Windows;
using System.Windows.Controls;
using JetBrains.Annotations;

namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    public class TankDataInfo : ObservableObjectBase, ITankDataInfo
    {
        /// <summary>
        /// Source of every measured value and target of every Set call; fixed for the object's
        /// lifetime.
        /// </summary>
        private readonly IFuelTankData m_FuelTankData;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelTanksManager m_FuelTanksManager;
        /// <summary>
        /// Current fuel kind. It is null until SetFuelKind first runs, and it may be NullFuelKind,
        /// to which no handler is attached.
        /// </summary>
        private IFuelKind m_FuelKind;

        /// <summary>
        /// Name and color are the only values held locally. Update copies them from m_FuelKind,
        /// while every other property reads through on each get.
        /// </summary>
        readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        readonly DispatcherEditableValue<Color?> m_FuelColor = new DispatcherEditableValue<Color?>();

        public TankDataInfo([NotNull] IFuelTankData FuelTankData,
                            [NotNull] IFuelTanksManager FuelTanksManager,
                            [NotNull] IFuelKindsManager FuelKindsManager,
                            [NotNull] ILog Log)
        {
            // Argument.IsNotNull throws on a null argument, so every field assigned below is
            // non-null.
            Argument.IsNotNull("FuelTankData", FuelTankData);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Argument.IsNotNull("Log", Log);


            m_FuelTankData = FuelTankData;
            m_FuelKindsManager = FuelKindsManager;
            m_FuelTanksManager = FuelTanksManager;
            m_Log = Log;

            // Init uses m_FuelTanksManager and m_Log, so it must run after the fields are
            // assigned.
            Init();
        }

        protected override void OnDisposing()
        {
            // Detach from the fuel kind so its event no longer holds a reference to this object.
            // The NullFuelKind check mirrors SetFuelKind, which never subscribes to it.
            if (m_FuelKind!=null && !(m_FuelKind is NullFuelKind))
                m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
        }

        private void Init()
        {
            if (m_FuelTankData == null)
                return;
            var fuelTankId = m_FuelTankData.FuelTankId;
            // The mapper is given the tank id, NullFuelTank.Instance, SetFuelTank as callback and
            // m_FuelTanksManager. Registering it ties its disposal to this object.
            RegisterDisposable(new ManagerBasedItemMapper<IFuelTank, CFuelTank>(fuelTankId, NullFuelTank.Instance, SetFuelTank, m_FuelTanksManager));
            // Errors is assigned inside the call, so the same helper is both exposed and disposed
            // with this object; it starts with no validatables.
            RegisterDisposable(Errors = new ValidationResultsHelper(m_Log, new IValidatable[0]));
            // Only the six Actual measures feed Errors; the shift-begin and level-meter values are
            // not validated here.
            Errors.Add(ActualFuelVolume,
                       ActualFuelLevel,
                       ActualFuelDensity,
                       ActualFuelTemp,
                       ActualWaterLevel,
                       ActualWaterVolume);
        }


        private void SetFuelTank([NotNull] IFuelTank FuelTank)
        {
            // A tank without a fuel kind id gets no second mapper, so FuelName and FuelColor keep
            // their last values, or stay unset if never resolved.
            if (FuelTank.FuelKindId == null)
                return;
            // Each call registers a new fuel-kind mapper whose callback is SetFuelKind.
            RegisterDisposable(new ManagerBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKind, m_FuelKindsManager));
        }

        private void SetFuelKind(IFuelKind FuelKind)
        {
            // Unsubscribe from the previous kind before replacing it, so changes to a kind that is
            // no longer current cannot overwrite name and color.
            if (m_FuelKind != null && !(m_FuelKind is NullFuelKind))
                m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
            m_FuelKind = FuelKind;
            // NullFuelKind.Instance is shared, so no handler is attached to it; Update still reads
            // its ShortName and Color.
            if (!(m_FuelKind is NullFuelKind))
                m_FuelKind.PropertyChanged += FuelKindOnPropertyChanged;
            Update();
        }

        /// <summary>
        /// A change to any property of the kind refreshes both name and color.
        /// </summary>
        private void FuelKindOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            Update();            
        }

        /// <summary>
        /// Requires m_FuelKind to be set; it is only reached after SetFuelKind has assigned it.
        /// </summary>
        private void Update()
        {
            m_FuelName.Value = m_FuelKind.ShortName;
            m_FuelColor.Value = m_FuelKind.Color;
        }

        #region Implementation of ITankDataInfo

        /// <summary>
        /// Each Set method forwards to m_FuelTankData and returns its Result unchanged; no property
        /// change is raised here.
        /// </summary>
        public Result SetFuelLevel(MeasureData<ILevel> Value)
        {
            return m_FuelTankData.SetFuelLevel(Value);
        }

        public Result SetFuelVolume(MeasureData<IVolume> Value)
        {
            return m_FuelTankData.SetFuelVolume(Value);
        }

        public Result SetFuelDensity(MeasureData<IDensityUnit> Value)
        {
            return m_FuelTankData.SetFuelDensity(Value);
        }

        public Result SetFuelTemperature([NotNull] MeasureData<ITemperature> Value)
        {
            return m_FuelTankData.SetFuelTemperature(Value);
        }

        public Result SetWaterLevel(MeasureData<ILevel> Value)
        {
            return m_FuelTankData.SetWaterLevel(Value);
        }

        public Result SetWaterVolume(MeasureData<IVolume> Value)
        {
            return m_FuelTankData.SetWaterVolume(Value);
        }

        /// <summary>
        /// Id and Num come from the document row, not from the resolved tank.
        /// </summary>
        public Id<CFuelTank> Id
        {
            get { return m_FuelTankData.FuelTankId; }
        }

        public IValue<Num<CFuelTank>> Num
        {
            get { return m_FuelTankData.TankNum; }
        }

        public IValue<Measures> FuelSpecies
        {
            get
            {
                return m_FuelTankData.FuelSpecies;
            }
        }

        public IValue<string> FuelName
        {
            get { return m_FuelName; }
        }

        public IValue<Color?> FuelColor
        {
            get
            {
                return m_FuelColor;
            }
        }

        /// <summary>
        /// The volume, level, density, temperature, mass and water properties each read one of
        /// three snapshots: ActualFuelTankData, LevelMeterFuelTankData or ShiftBeginFuelTankData.
        /// </summary>
        public IVolume ActualFuelVolume
        {
            get { return m_FuelTankData.ActualFuelTankData.FuelVolume; }
        }

        public IVolume ShiftBeginFuelVolume
        {
            get { return m_FuelTankData.ShiftBeginFuelTankData.FuelVolume; }
        }

        public IVolume ShiftIncomes
        {
            get { return m_FuelTankData.IncomesVolume; }
        }

        public IVolume ShiftSales
        {
            get { return m_FuelTankData.SalesVolume; }
        }

        public IVolume Expected
        {
            get { return m_FuelTankData.Expected; }
        }

        public IVolume Difference
        {
            get { return m_FuelTankData.Difference; }
        }

        public IVolume ShiftVolumeCorrection
        {
            get { return m_FuelTankData.ShiftVolumeCorrection; }

        }

        public IVolume LevelMeterFuelVolume
        {
            get
            {
                return m_FuelTankData.LevelMeterFuelTankData.FuelVolume;
            }
        }

        public ILevel ActualFuelLevel
        {
            get { return m_FuelTankData.ActualFuelTankData.FuelLevel; }
        }
        public ILevel LevelMeterFuelLevel
        {
            get { return m_FuelTankData.LevelMeterFuelTankData.FuelLevel; }
        }

        public ILevel ShiftBeginFuelLevel
        {
            get { return m_FuelTankData.ShiftBeginFuelTankData.FuelLevel; }
        }

        public IDensityUnit ActualFuelDensity
        {
            get { return m_FuelTankData.ActualFuelTankData.FuelDensity; }
        }
        public IDensityUnit LevelMeterFuelDensity
        {
            get { return m_FuelTankData.LevelMeterFuelTankData.FuelDensity; }
        }

        public IDensityUnit ShiftBeginFuelDensity
        {
            get { return m_FuelTankData.ShiftBeginFuelTankData.FuelDensity; }
        }

        public ITemperature ActualFuelTemp
        {
            get { return m_FuelTankData.ActualFuelTankData.FuelTemp; }
        }

        public ITemperature LevelMeterFuelTemp
        {
            get { return m_FuelTankData.LevelMeterFuelTankData.FuelTemp; }
        }
        
        public ITemperature ShiftBeginFuelTemp
        {
            get { return m_FuelTankData.ShiftBeginFuelTankData.FuelTemp; }
        }
        
        public IMass ActualMass
        {
            get { return m_FuelTankData.ActualFuelTankData.Mass; }
        }

        /// <summary>
        /// Shift-begin mass comes from the snapshot's ShiftBeginMass member, and level-meter mass
        /// below comes from LmFuelWeight, not from a Mass member as on the actual snapshot.
        /// </summary>
        public IMass ShiftBeginMass
        {
            get { return m_FuelTankData.ShiftBeginFuelTankData.ShiftBeginMass; }
        }

        public IMass LevelMeterFuelMass
        {
            get
            {
                return m_FuelTankData.LevelMeterFuelTankData.LmFuelWeight;
            }
        }

        public ILevel ActualWaterLevel
        {
            get { return m_FuelTankData.ActualFuelTankData.WaterLevel; }
        }

        public ILevel LevelMeterWaterLevel
        {
            get { return m_FuelTankData.LevelMeterFuelTankData.WaterLevel; }
        }

        public ILevel ShiftBeginWaterLevel
        {
            get { return m_FuelTankData.ShiftBeginFuelTankData.WaterLevel; }
        }

        public IVolume ActualWaterVolume
        {
            get { return m_FuelTankData.ActualFuelTankData.WaterVolume; }
        }

        public IVolume LevelMeterWaterVolume
        {
            get
            {
                return m_FuelTankData.LevelMeterFuelTankData.WaterVolume;
            }
        }

        public IVolume ShiftBeginWaterVolume
        {
            get { return m_FuelTankData.ShiftBeginFuelTankData.WaterVolume; }
        }

        private bool m_IsSelected;
        /// <summary>
        /// Given to the validation helper in Init; assigned in the constructor before Init runs.
        /// </summary>
        private readonly ILog m_Log;

        public bool IsSelected
        {
            get { return m_IsSelected; }
            set
            {
                // Equal values return early, so PropertyChanged fires only on a real change.
                if (value == m_IsSelected) return;
                m_IsSelected = value;
                RaisePropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// Set once in Init; it holds the validation state of the six Actual measures.
        /// </summary>
        public ValidationResultsHelper Errors { get; private set; }

        #endregion
    }
}
