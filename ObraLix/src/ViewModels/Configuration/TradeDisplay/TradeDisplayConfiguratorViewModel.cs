/*
 * Configures the trade-display list by specialising the generic items configurator for
 * ITradeDisplay models and CTradeDisplay items. All behaviour comes from the base class.
 */
using ObraLix.Screens.Configuration.TradeDisplay;
using ObraLix.ViewModels.Configuration.Common;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Services;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Configuration.TradeDisplay
{
public class TradeDisplayConfiguratorViewModel : ItemsConfiguratorViewModel<ITradeDisplay, CTradeDisplay>
{
#region CONSTRUCTORS

    /// <summary>
    /// Adds no logic: the screen, navigation, command factory and dispatcher go to the base
    /// constructor unchanged.
    /// </summary>
    public TradeDisplayConfiguratorViewModel(ITradeDisplayConfiguratorScreen Screen,
        IGasKitNavigation GasKitNavigation,
        IGkCommandFactory GkCommandFactory,
        IDispatcherService DispatcherService)
        : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
    {
    }

#endregion CONSTRUCTORS

}// class TradeDisplayConfiguratorViewModel
}// namespace ObraLix.ViewModels.Configuration.TradeDisplay
