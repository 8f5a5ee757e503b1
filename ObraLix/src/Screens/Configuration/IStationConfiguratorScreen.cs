/*
 * A navigation screen with configurator access control that exposes an IStationConfigurator.
 */
using ObraLix.Screens.Configuration.Common;
using ObraLix.Models.Configuration.Station;

namespace ObraLix.Screens.Configuration
{
    public interface IStationConfiguratorScreen : LibCsServices.ScreenNavigation.IScreen, Common.IConfiguratorAccessController
    {
        IStationConfigurator StationConfigurator { get; }
    }
}
