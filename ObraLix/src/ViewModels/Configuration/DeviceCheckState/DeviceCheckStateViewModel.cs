/*
 * Concrete device-check view model that hands its dependencies to the base class and starts a
 * device check as soon as it is constructed.
 */
namespace ObraLix.ViewModels.Configuration.DeviceCheckState
{
    using CoreCli.Log;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using ObraLix.Screens.Configuration;
    using ObraLix.Screens.Navigation;
    using ObraLix.ViewModels.Commands.factories;

    public class DeviceCheckStateViewModel : DeviceCheckStateViewModelBase
    {
        public DeviceCheckStateViewModel(
            IDeviceCheckStateScreen FuelTemperingScreen,
            IAsyncExecutorFactory ExecutorFactory,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory,
            ILog Log)
            : base(FuelTemperingScreen, ExecutorFactory, DispatcherService, GasKitNavigation, GkCommandFactory, Log)
        {
            // Starting the check here means the screen opens in the Initializing state, with both
            // commands refused until the executor reports back.
            this.RunStartCheckExecutor();
        }
    }
}
