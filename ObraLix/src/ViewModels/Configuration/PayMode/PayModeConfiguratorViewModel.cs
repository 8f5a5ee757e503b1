/*
 * Configurator view model for payment modes: it gives the generic items configurator IPayMode
 * items with CPayMode as the second type argument, and passes the screen, navigation, command
 * factory and dispatcher straight to the base.
 */
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration.PayMode;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.PayMode
{
    public class PayModeConfiguratorViewModel : ItemsConfiguratorViewModel<IPayMode, CPayMode>
    {
        public PayModeConfiguratorViewModel(IPayModeConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation, 
            IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService) 
            : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {
        }
    }
}
