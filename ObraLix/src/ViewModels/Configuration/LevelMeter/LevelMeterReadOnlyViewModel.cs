/*
 * Read-only list-item view model for one level meter: the id, number, address and lock flag are
 * read straight from the wrapped Item, while the linked fuel tank and level-meter channel are
 * looked up in their configurators by the ids the item holds. The two lookups are done by mappers
 * registered as disposables, each given a null-object instance as its fallback and a callback that
 * writes the result into the FuelTank or LevelMeterChannel property. Those properties raise change
 * notifications, so bindings follow whatever the mappers report.
 */
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Common;

namespace ObraLix.ViewModels.Configuration.LevelMeter
{
    public class LevelMeterReadOnlyViewModel : ConfiguratorModelListItemViewModelBase<ILevelMeter, CoreCs.BaseTypes.CLevelMeter>
    {
        public LevelMeterReadOnlyViewModel(IConfiguratorModelContext<ILevelMeter, CoreCs.BaseTypes.CLevelMeter> LevelMeter,
                                           ILevelMeterChannelConfigurator LevelMeterChannelConfigurator,
                                           IFuelTankConfigurator FuelTankConfigurator,
                                           IGkCommandFactory GkCommandFactory) : base(LevelMeter, GkCommandFactory)
        {
            // Both configurators are the collections the mappers search, so they are checked
            // before the mappers are built.
            Argument.IsNotNull(() => LevelMeterChannelConfigurator);
            Argument.IsNotNull(() => FuelTankConfigurator);
            Argument.IsNotNull(() => LevelMeter);

            m_LevelMeterChannelConfigurator = LevelMeterChannelConfigurator;
            m_FuelTankConfigurator = FuelTankConfigurator;

            // Setting fuel tank VM based on Id from parent VM
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelTank, CFuelTank>(Item.TankId, NullFuelTank.Instance, CurrentFuelTank => FuelTank = CurrentFuelTank, m_FuelTankConfigurator));

            // Setting level meter channel VM based on Id from parent VM
            RegisterDisposable(new ItemsCollectionBasedItemMapper<ILevelMeterChannel, CLevelMeterChannel>(Item.LevelMeterChannelId, NullLevelMeterChannel.Instance, CurrentLevelMeterChannel => LevelMeterChannel = CurrentLevelMeterChannel, m_LevelMeterChannelConfigurator));
        }

        /// <summary>
        /// Id and Num read through to Item on every get, so they always show the model's current
        /// values rather than one captured when the view model was created.
        /// </summary>
        public Id<CLevelMeter> Id
        {
            get
            {
                return Item.Id;
            }
        }

        public CoreCs.Values.common.Value.IValue<Num<CLevelMeter>> Num
        {
            get { return Item.Num; }
        }

        #region Read Only

        /// <summary>
        /// Address and IsLocked wrap nullable types, so an unset address or unknown lock state
        /// arrives as null and the view must handle that case.
        /// </summary>
        public CoreCs.Values.common.Value.IValue<uint?> Address
        {
            get
            {
                return Item.Address;
            }
        }

        public CoreCs.Values.common.Value.IValue<bool?> IsLocked
        {
            get
            {
                return Item.IsLocked;
            }
        }

        /// <summary>
        /// Set only through the mapper callback in the constructor; the private setter keeps views
        /// from assigning a tank directly.
        /// </summary>
        public IFuelTank FuelTank
        {
            get { return m_FuelTank; }
            private set
            {
                // The Equals check drops repeated reports of the same tank, so no PropertyChanged
                // is raised when nothing changed; the LevelMeterChannel setter below follows the
                // same rule.
                if (Equals(value, m_FuelTank))
                    return;

                m_FuelTank = value;
                RaisePropertyChanged("FuelTank");
            }
        }

        public ILevelMeterChannel LevelMeterChannel
        {
            get { return m_LevelMeterChannel; }
            private set
            {
                if (Equals(value, m_LevelMeterChannel))
                    return;

                m_LevelMeterChannel = value;
                RaisePropertyChanged("LevelMeterChannel");
            }
        }

        #endregion

        private readonly ILevelMeterChannelConfigurator m_LevelMeterChannelConfigurator;
        private readonly IFuelTankConfigurator m_FuelTankConfigurator;

        /// <summary>
        /// Backing fields written only by the private setters.
        /// </summary>
        private IFuelTank m_FuelTank;
        private ILevelMeterChannel m_LevelMeterChannel;
    }
}
