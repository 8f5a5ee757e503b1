using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Screens.Configuration.impl;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Configuration.FuelPump.impl
{
    /// <summary>
    /// Реализация интерфейса <see cref="IFuelPumpTestFuelTemperingScreen"/>.
    /// </summary>
    public class FuelPumpTestFuelTemperingScreen : DeviceCheckStateScreenBase, IFuelPumpTestFuelTemperingScreen
    {
        /// <summary>
        /// Создает экран проверки ТРК.
        /// </summary>
        /// <param name="GasKitNavigation">Навигация по экранам.</param>
        /// <param name="Log">Журнал сообщений.</param>
        public FuelPumpTestFuelTemperingScreen(IGasKitNavigation GasKitNavigation, ILog Log) 
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_FUELPUMPCHECKFUELTEMPERING, Log)
        {
        }

        /// <summary>
        /// Проверяемая ТРК.
        /// </summary>
        [ScreenParam("ConfiguratorItem", true)]
        public IFuelPump FuelPump { get; private set; }

        /// <summary>
        /// Проверяемое устройство.
        /// </summary>
        public override ICheckable Checkable
        {
            get { return FuelPump; }
        }
    }
}
