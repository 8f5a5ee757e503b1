/*
 * Configurator list view model for service fueler work places, identified by CWorkPlace. All of
 * its behaviour comes from ItemsConfiguratorViewModel.
 */
namespace ObraLix.ViewModels.Configuration.ServiceFuelerWp
{
    using CoreCs.BaseTypes;
    using CoreCs.Builders;
    using CoreCs.Collections;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Values.common.ValueEditor;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Models.Configuration.ServiceFuelerWp;
    using ObraLix.Screens.Configuration.Common;
    using ObraLix.Screens.Configuration.ServiceFuelerWp;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Commands.factories;

    /// <summary>
    /// Uses the base defaults: no extra add-item condition and no comparer, so items keep the
    /// configurator's order.
    /// </summary>
    public class ServiceFuelerWpConfiguratorViewModel : ItemsConfiguratorViewModel<IServiceFuelerWp, CWorkPlace>
    {
        public ServiceFuelerWpConfiguratorViewModel(IServiceFuelerWpConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService)
            : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {
        }
    }
}
