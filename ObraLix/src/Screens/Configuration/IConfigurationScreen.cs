/*
 * Declares a configuration screen that exposes the configuration manager, the starting screen
 * service and IGasKit. Each of its start, submit, cancel and navigation commands returns a Result.
 */
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Sys;
using ObraLix.Services.StartingScreen;

namespace ObraLix.Screens.Configuration
{
    public interface IConfigurationScreen : LibCsServices.ScreenNavigation.IScreen
    {
        IConfigurationManager ConfigurationManager { get; }

        IStartingScreenService StartingScreenService { get; }

        IGasKit GasKit { get; }

        #pragma warning disable 1591
        /// <summary>
        /// This flag can be set by callers, unlike every other property here, which is read-only.
        /// </summary>
        bool IsRestrictedModeReasonMessageShown { get; set; }
        #pragma warning restore 1591

        CoreCli.Result StartConfiguration();

        CoreCli.Result SubmitConfiguration();

        CoreCli.Result CancelConfiguration();

        CoreCli.Result OpenSysInit();

        CoreCli.Result OpenPos();
    }
}
