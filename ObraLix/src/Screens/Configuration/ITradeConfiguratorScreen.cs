/*
 * A navigation screen with configurator access control that exposes an ITradeConfigurator.
 */
using ObraLix.Models.Configuration.Trade;

namespace ObraLix.Screens.Configuration
{
    public interface ITradeConfiguratorScreen : LibCsServices.ScreenNavigation.IScreen, Common.IConfiguratorAccessController
    {
        ITradeConfigurator TradeConfigurator { get; }
    }
}
