/*
 * Presents one fuel tank row in the configurator list. Its scalar fields are forwarded directly
 * from the model item. Two mappers, created in the constructor, watch the tank's fuel kind and
 * level meter ids against their configurators. Each pushes the matching object into a bindable
 * property through UpdateFuelKind or UpdateLevelMeter. The view model's lifetime bounds those
 * mappers.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Pos.Shift;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.FuelTank
{
    public class FuelTankListItemViewModel : ConfiguratorModelListItemViewModelBase<IFuelTank, CFuelTank>
    {
        #region ctor. dtor.

        public FuelTankListItemViewModel(
            IConfiguratorModelContext<IFuelTank, CFuelTank> Model,
            IGkCommandFactory GkCommandFactory,
            Models.Configuration.FuelKind.IFuelKindConfigurator FuelKindConfigurator,
            ILevelMeterConfigurator LevelMeterConfigurator)
            : base(Model, GkCommandFactory, false)
        {
            // Both configurators are checked before anything is stored, so the mappers below never
            // receive null.
            Catel.Argument.IsNotNull(nameof(FuelKindConfigurator), FuelKindConfigurator);
            Catel.Argument.IsNotNull(nameof(LevelMeterConfigurator), LevelMeterConfigurator);
            
            m_FuelKindConfigurator = FuelKindConfigurator;
            m_LevelMeterConfigurator = LevelMeterConfigurator;

            // Resolves Item.FuelKindId against the fuel kind configurator's items, with
            // NullFuelKind.Instance supplied as the null object. Results arrive through
            // UpdateFuelKind. RegisterDisposable ties the mapper to this view model's lifetime.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<Models.Configuration.FuelKind.IFuelKind, CFuelKind>(Item.FuelKindId,
                    Models.Configuration.FuelKind.NullFuelKind.Instance, UpdateFuelKind, m_FuelKindConfigurator));
            // Same pattern for the level meter, with NullLevelMeter.Instance as its null object
            // and UpdateLevelMeter as the callback.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<ILevelMeter, CLevelMeter>(Item.LevelMeterId,
                    Models.Configuration.LevelMeter.NullLevelMeter.Instance, UpdateLevelMeter, m_LevelMeterConfigurator));
        }

        #endregion

        #region Bindable propertieies

        public Models.Configuration.FuelKind.IFuelKind FuelKind
        {
            get { return GetValue<Models.Configuration.FuelKind.IFuelKind>(FuelKindProperty); }
            private set { SetValue(FuelKindProperty, value); }
        }

        /// <summary>
        /// This registration uses a string literal rather than nameof, so renaming the property
        /// also means editing this name.
        /// </summary>
        public static readonly Catel.Data.PropertyData FuelKindProperty =
            Catel.Data.ModelBase.RegisterProperty("FuelKind", typeof(Models.Configuration.FuelKind.IFuelKind));

        public ILevelMeter LevelMeter
        {
            get { return GetValue<ILevelMeter>(LevelMeterProperty); }
            private set { SetValue(LevelMeterProperty, value); }
        }

        public static readonly Catel.Data.PropertyData LevelMeterProperty =
            Catel.Data.ModelBase.RegisterProperty(nameof(LevelMeter), typeof(ILevelMeter));
        #endregion

        #region getter properties
        #region FuelTank

        /// <summary>
        /// These getters read straight through to the model item and hold no copy of their own.
        /// </summary>
        public Id<CFuelTank> Id => Item.Id;
        public IValue<Num<CFuelTank>> Num => Item.Num;
        public IValue<double?> MaxLevel => Item.MaxLevel;
        public IValue<double?> MaxVolume => Item.MaxVolume;
        public IValue<double?> MinLevel => Item.MinLevel;
        public IValue<double?> MinVolume => Item.MinVolume;
        public IValue<double?> AlarmVolume => Item.AlarmVolume;
        public IValue<bool?> IsLocked => Item.IsLocked;

        #endregion
        #region Other
        /// <summary>
        /// False both when no meter is set and when the mapper has supplied the null object. For
        /// example, a tank whose meter id matches nothing shows false.
        /// </summary>
        public bool IsLevelMeterExist => LevelMeter != null && (Models.Configuration.LevelMeter.LevelMeterExt.IsNullObject(LevelMeter) == false);

        /// <summary>
        /// True once the grad table holds at least one entry.
        /// </summary>
        public bool IsGradTableExist => Item.GradTable.Entries.Count > 0;

        public IValue<TAlarmLevelControlKind?> LevelControlKind => Item.LevelControlKind;
        #endregion
        #endregion

        #region update data

        /// <summary>
        /// Called by the fuel kind mapper whenever the resolved fuel kind changes.
        /// </summary>
        private void UpdateFuelKind(Models.Configuration.FuelKind.IFuelKind FuelKind)
        {
            this.FuelKind = FuelKind;
        }

        private void UpdateLevelMeter(ILevelMeter LevelMeter)
        {
            this.LevelMeter = LevelMeter;
            // IsLevelMeterExist is computed rather than stored. Without this explicit
            // notification, bindings would keep its old value after the meter changes.
            RaisePropertyChanged(nameof(IsLevelMeterExist));
        }
        #endregion

        #region data
        /// <summary>
        /// Both configurators are kept for the lifetime of the view model after being passed to the
        /// mappers.
        /// </summary>
        private readonly Models.Configuration.FuelKind.IFuelKindConfigurator m_FuelKindConfigurator;
        private readonly ILevelMeterConfigurator m_LevelMeterConfigurator;
        #endregion
    }
}
