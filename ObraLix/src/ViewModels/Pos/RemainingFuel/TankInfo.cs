/*
 * Presents one fuel tank (IFuelTank) as an observable, read-only view model. It exposes tank
 * identity, the actual, level-meter and shift-begin readings, shift totals, capacity limits,
 * alarm-control flags and a fuel prognosis, all read from m_FuelTank on each get. Only the fuel
 * kind's name and color are held locally. The constructor builds an ItemsCollectionBasedItemMapper
 * for the tank's FuelKindId with SetFuelKind as callback. SetFuelKind moves the PropertyChanged
 * subscription to the new kind, and Update copies its ShortName and Color. The mapper is
 * registered for disposal, and OnDisposing removes the last subscription.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Media;
using Catel;
using Catel.MVVM;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.ViewModels.Common;
using ObraLix.ViewModels.Pos.RemainingFuel;
using JetBrains.Annotations;

namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    public class TankInfo : ObservableObjectBase, ITankInfo
    {
        /// <summary>
        /// Source of every read-through property; this class has no Set methods, so nothing is
        /// written back to it.
        /// </summary>
        private readonly IFuelTank m_FuelTank;
        /// <summary>
        /// Null until the mapper first calls SetFuelKind. It may be NullFuelKind.Instance, which is
        /// never subscribed to.
        /// </summary>
        private IFuelKind m_FuelKind;
        private IFuelKindsManager m_FuelKindsManager;
        /// <summary>
        /// Local copies refreshed by Update and exposed through FuelName and FuelColor.
        /// </summary>
        readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
        readonly DispatcherEditableValue<Color?> m_FuelColor = new DispatcherEditableValue<Color?>();        

        public TankInfo([NotNull] IFuelTank FuelTank, [NotNull] IFuelKindsManager FuelKindsManager)
        {
            // Argument.IsNotNull throws on a null argument, so both fields are non-null.
            Argument.IsNotNull("FuelTank", FuelTank);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

            m_FuelKindsManager = FuelKindsManager;
            m_FuelTank = FuelTank;
            
            // The fuel kind is keyed straight from the given tank's FuelKindId, with
            // NullFuelKind.Instance and SetFuelKind passed in. Registering the mapper ties its
            // disposal to this object.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(FuelTank.FuelKindId, NullFuelKind.Instance, SetFuelKind, m_FuelKindsManager));
        }

        protected override void OnDisposing()
        {
            // Removes the handler so the fuel kind's event no longer references this object after
            // disposal.
            if (m_FuelKind!=null && !(m_FuelKind is NullFuelKind))
                m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
        }
        
        private void SetFuelKind(IFuelKind FuelKind)
        {
            // Drop the old subscription first, so a kind that is no longer current cannot refresh
            // name and color.
            if (m_FuelKind != null && !(m_FuelKind is NullFuelKind))
                m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
            m_FuelKind = FuelKind;
            // The shared NullFuelKind.Instance gets no handler, but Update still copies its
            // ShortName and Color.
            if (!(m_FuelKind is NullFuelKind))
                m_FuelKind.PropertyChanged += FuelKindOnPropertyChanged;
            Update();
        }

        private void FuelKindOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
        {
            // A change to any property of the kind refreshes both values, whichever property
            // changed.
            Update();            
        }

        private void Update()
        {
            // Only valid after SetFuelKind has assigned m_FuelKind.
            m_FuelName.Value = m_FuelKind.ShortName;
            m_FuelColor.Value = m_FuelKind.Color;
        }

        #region Implementation of ITankInfo

        public Id<CFuelTank> Id
        {
            // Identity and fuel species are read from the tank itself on every get.
            get { return m_FuelTank.Id; }
        }

        public IValue<Num<CFuelTank>> Num
        {
            get { return m_FuelTank.Num; }
        }
        
        public IValue<Measures> FuelSpecies
        {
            get { return m_FuelTank.FuelSpecies; }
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
        /// Readings come from three snapshots: ActualFuelTankInfo, LevelMeterFuelTankInfo and
        /// ShiftBeginFuelTankInfo. The shift totals, expected volume, difference and correction
        /// come from the tank directly.
        /// </summary>
        public IVolume ActualFuelVolume
        {
            get { return m_FuelTank.ActualFuelTankInfo.FuelVolume; }
        }
        public IVolume ShiftBeginFuelVolume
        {
            get { return m_FuelTank.ShiftBeginFuelTankInfo.FuelVolume; }
        }
        public IVolume ShiftIncomes
        {
            get { return m_FuelTank.ShiftIncomes; }
        }
        public IVolume ShiftSales
        {
            get { return m_FuelTank.ShiftSales; }
        }
        public IVolume Expected
        {
            get { return m_FuelTank.Expected; }
        }
        public IVolume Difference
        {
            get { return m_FuelTank.Difference; }
        }
        public IVolume ShiftVolumeCorrection
        {
            get { return m_FuelTank.ShiftVolumeCorrection; }

        }

        public IVolume LevelMeterFuelVolume
        {
            get { return m_FuelTank.LevelMeterFuelTankInfo.FuelVolume; }
        }

        public ILevel ActualFuelLevel
        {
            get { return m_FuelTank.ActualFuelTankInfo.FuelLevel; }
        }
        public ILevel LevelMeterFuelLevel
        {
            get { return m_FuelTank.LevelMeterFuelTankInfo.FuelLevel; }
        }

        public ILevel ShiftBeginFuelLevel
        {
            get { return m_FuelTank.ShiftBeginFuelTankInfo.FuelLevel; }
        }

        public IDensityUnit ActualFuelDensity
        {
            get { return m_FuelTank.ActualFuelTankInfo.FuelDensity; }
        }
        public IDensityUnit LevelMeterFuelDensity
        {
            get { return m_FuelTank.LevelMeterFuelTankInfo.FuelDensity; }
        }

        public IDensityUnit ShiftBeginFuelDensity
        {
            get { return m_FuelTank.ShiftBeginFuelTankInfo.FuelDensity; }
        }

        public ITemperature ActualFuelTemp
        {
            get { return m_FuelTank.ActualFuelTankInfo.FuelTemp; }
        }

        public ITemperature LevelMeterFuelTemp
        {
            get { return m_FuelTank.LevelMeterFuelTankInfo.FuelTemp; }
        }
        
        public ITemperature ShiftBeginFuelTemp
        {
            get { return m_FuelTank.ShiftBeginFuelTankInfo.FuelTemp; }
        }
        
        public IMass ActualMass
        {
            get { return m_FuelTank.ActualFuelTankInfo.Mass; }
        }

        public IMass ShiftBeginMass
        {
            get { return m_FuelTank.ShiftBeginFuelTankInfo.Mass; }
        }

        /// <summary>
        /// Level-meter mass reads FuelMass, while the actual and shift-begin snapshots use Mass.
        /// </summary>
        public IMass LevelMeterFuelMass
        {
            get { return m_FuelTank.LevelMeterFuelTankInfo.FuelMass; }
        }

        public ILevel ActualWaterLevel
        {
            get { return m_FuelTank.ActualFuelTankInfo.WaterLevel; }
        }

        public ILevel LevelMeterWaterLevel
        {
            get { return m_FuelTank.LevelMeterFuelTankInfo.WaterLevel; }
        }

        public ILevel ShiftBeginWaterLevel
        {
            get { return m_FuelTank.ShiftBeginFuelTankInfo.WaterLevel; }
        }

        public IVolume ActualWaterVolume
        {
            get { return m_FuelTank.ActualFuelTankInfo.WaterVolume; }
        }

        public IVolume LevelMeterWaterVolume
        {
            get { return m_FuelTank.LevelMeterFuelTankInfo.WaterVolume; }
        }

        public IVolume ShiftBeginWaterVolume
        {
            get { return m_FuelTank.ShiftBeginFuelTankInfo.WaterVolume; }
        }

        private bool m_IsSelected;

        public bool IsSelected
        {
            get { return m_IsSelected; }
            set
            {
                // Return early on an equal value, so PropertyChanged fires only when the selection
                // actually changes.
                if (value == m_IsSelected) return;
                m_IsSelected = value;
                RaisePropertyChanged(() => IsSelected);
            }
        }

        /// <summary>
        /// The prognosis, level and volume limits, free space and alarm flags are passed through
        /// from the tank with no local state.
        /// </summary>
        public IValue<TimeSpan?> FuelPrognosis
        {
            get
            {
                return m_FuelTank.FuelPrognosis;
            }
        }

        public ILevel MaxLevel
        {
            get { return m_FuelTank.MaxLevel; }
        }

        public ILevel MinLevel
        {
            get
            {
                return m_FuelTank.MinLevel;
            }
        }

        public IVolume MaxVolume
        {
            get
            {
                return m_FuelTank.MaxVolume;
            }
        }
        public IVolume MinVolume
        {
            get { return m_FuelTank.MinVolume; }
        }

        public IVolume AlarmVolume
        {
            get { return m_FuelTank.AlarmVolume; }
        }

        public IVolume FreeSpaceVolume
        {
            get
            {
                return m_FuelTank.FreeSpaceVolume;
            }
        }

        /// <summary>
        /// Alarm-level control is exposed as three separate nullable flags, each read from the tank
        /// on every get.
        /// </summary>
        public IValue<bool?> IsNoAlarmLevelControl
        {
            get { return m_FuelTank.IsNoAlarmLevelControl; }
        }
        public IValue<bool?> IsAlarmLevelControlWithWarning
        {
            get { return m_FuelTank.IsAlarmLevelControlWithWarning; }
        }
        public IValue<bool?> IsAlarmLevelControlWithProhibit
        {
            get { return m_FuelTank.IsAlarmLevelControlWithProhibit; }
        }

        #endregion
    }
}
