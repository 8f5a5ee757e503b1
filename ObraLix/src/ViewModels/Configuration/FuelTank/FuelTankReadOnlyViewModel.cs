/*
 * Shows a fuel tank read-only. Most properties pass straight through to the wrapped IFuelTank.
 * FuelKind and LevelMeter are instead resolved from the tank's ids by two item mappers built in
 * the constructor. Each mapper gets an id, a null-object fallback, an update callback and the
 * matching configurator. Those callbacks are the only code that sets the two properties.
 */
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Common;

namespace ObraLix.ViewModels.Configuration.FuelTank
{
    public class FuelTankReadOnlyViewModel : GkViewModelBase
    {
        public static readonly PropertyData FuelKindProperty = RegisterProperty("FuelKind", typeof(IFuelKind));
        public static readonly PropertyData LevelMeterProperty = RegisterProperty("LevelMeter", typeof(ILevelMeter));
        private readonly IFuelKindConfigurator m_FuelKindConfigurator;
        private readonly ILevelMeterConfigurator m_LevelMeterConfigurator;

        /// <summary>
        /// All three arguments are checked before anything is stored, so a null argument throws
        /// before any mapper is created.
        /// </summary>
        public FuelTankReadOnlyViewModel(IFuelTank FuelTank, IFuelKindConfigurator FuelKindConfigurator, ILevelMeterConfigurator LevelMeterConfigurator)
        {
            Argument.IsNotNull("FuelTank", FuelTank);
            Argument.IsNotNull("FuelKindConfigurator", FuelKindConfigurator);
            Argument.IsNotNull("LevelMeterConfigurator", LevelMeterConfigurator);

            // Item must be assigned before the mappers are built, because they are given
            // Item.FuelKindId and Item.LevelMeterId.
            Item = FuelTank;
            m_FuelKindConfigurator = FuelKindConfigurator;
            m_LevelMeterConfigurator = LevelMeterConfigurator;

            // The mappers are handed to RegisterDisposable and not kept in fields; nothing else in
            // this class refers to them after construction.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(Item.FuelKindId, NullFuelKind.Instance, UpdateFuelKind, FuelKindConfigurator));
            RegisterDisposable(new ItemsCollectionBasedItemMapper<ILevelMeter, CLevelMeter>(Item.LevelMeterId, NullLevelMeter.Instance, UpdateLevelMeter, LevelMeterConfigurator));
        }

        public IFuelTank Item { get; private set; }
        public IFuelKind FuelKind
        {
            get { return GetValue<IFuelKind>(FuelKindProperty); }
            private set { SetValue(FuelKindProperty, value); }
        }

        public ILevelMeter LevelMeter
        {
            get { return GetValue<ILevelMeter>(LevelMeterProperty); }
            private set { SetValue(LevelMeterProperty, value); }
        }

        public Id<CFuelTank> Id
        {
            get { return Item.Id; }
        }

        public IValue<Num<CFuelTank>> Num
        {
            get { return Item.Num; }
        }

        public IValue<double?> MaxLevel
        {
            get { return Item.MaxLevel; }
        }

        public IValue<double?> MaxVolume
        {
            get { return Item.MaxVolume; }
        }

        public IValue<double?> MinLevel
        {
            get { return Item.MinLevel; }
        }

        public IValue<double?> MinVolume
        {
            get { return Item.MinVolume; }
        }

        public IValue<double?> AlarmVolume
        {
            get { return Item.AlarmVolume; }
        }

        public IValue<bool?> IsLocked
        {
            get { return Item.IsLocked; }
        }

        /// <summary>
        /// True only when a level meter is set and it is not a null object, so both null and a
        /// null-object meter count as absent.
        /// </summary>
        public bool IsLevelMeterExist
        {
            get { return LevelMeter != null && !LevelMeter.IsNullObject();}
        }

        /// <summary>
        /// Computed on each read from the grad table's entry count; this class raises no change
        /// notification for it.
        /// </summary>
        public bool IsGradTableExist
        {
            get { return Item.GradTable.Entries.Count > 0; }
        }

        public IValue<TAlarmLevelControlKind?> LevelControlKind
        {
            get { return Item.LevelControlKind; }
        }

        private void UpdateFuelKind(IFuelKind FuelKind)
        {
            this.FuelKind = FuelKind;
        }

        /// <summary>
        /// IsLevelMeterExist has no registered property of its own, so its change is raised by hand
        /// after LevelMeter is set; without this, bound views would keep showing the old answer.
        /// </summary>
        private void UpdateLevelMeter(ILevelMeter LevelMeter)
        {
            this.LevelMeter = LevelMeter;

            RaisePropertyChanged("IsLevelMeterExist");
        }
    }
}
