/*
 * Configurator view model for the list of computers. It adds no behaviour and hands the screen,
 * navigation, command factory and dispatcher to ItemsConfiguratorViewModel, closed over IComputer
 * and CComputer.
 */
namespace ObraLix.ViewModels.Configuration.Computer
{
	using CoreCs.BaseTypes;
	using CoreCs.Services;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Configuration.Computer;
	using ObraLix.Screens.Configuration.Computer;
	using ObraLix.Screens.Navigation;
	using ObraLix.ViewModels.Commands.factories;
	#region Class: ComputerConfiguratorViewModel

	public class ComputerConfiguratorViewModel
		: ItemsConfiguratorViewModel<IComputer, CoreCs.BaseTypes.CComputer>
	{
		#region Constructors

		public ComputerConfiguratorViewModel
		(
			IComputerConfiguratorScreen Screen,
			IGasKitNavigation GasKitNavigation,
			IGkCommandFactory GkCommandFactory,
			IDispatcherService DispatcherService
		)
			: base(
			Screen, GasKitNavigation, GkCommandFactory, DispatcherService
			)
		{
		}

		#endregion
	}

	#endregion
}
