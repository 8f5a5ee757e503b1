/*
 * Lists configured PIN pads. It passes its screen, navigation, command factory and dispatcher
 * straight to the generic items configurator base, and only fixes the IPinPad and CPinPad types.
 */
using LibCsServices.ScreenNavigation;
using ObraLix.Screens.Configuration.PinPad;
using CoreCs.BaseTypes;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.Configuration.PinPad;
using CoreCs.Services;

namespace ObraLix.ViewModels.Configuration.PinPad
{
	public class PinPadConfiguratorViewModel : ItemsConfiguratorViewModel<IPinPad, CPinPad>
	{
		public PinPadConfiguratorViewModel
		(
			 IPinPadConfiguratorScreen Screen
			, IGasKitNavigation GasKitNavigation
			, IGkCommandFactory GkCommandFactory
			, IDispatcherService DispatcherService
		) : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
		{
		}
	}
}
