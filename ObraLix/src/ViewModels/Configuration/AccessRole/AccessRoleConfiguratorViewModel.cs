/*
 * Configurator view model for the list of access roles. It adds nothing of its own and hands the
 * screen, navigation, command factory and dispatcher to ItemsConfiguratorViewModel, closed over
 * IAccessRole and CAccessRole.
 */
namespace ObraLix.ViewModels.Configuration.AccessRole
{
	using CoreCs.Services;
	using ObraLix.Models.Configuration.AccessRole;
	using ObraLix.Screens.Configuration.AccessRole;
	using ObraLix.Screens.Navigation;
	using ObraLix.ViewModels.Commands.factories;

	#region Class: AccessRoleConfiguratorViewModel

	public class AccessRoleConfiguratorViewModel 
		: ItemsConfiguratorViewModel<IAccessRole, CoreCs.BaseTypes.CAccessRole>
	{
		#region Constructors

		public AccessRoleConfiguratorViewModel
		(
			IAccessRoleConfiguratorScreen Screen,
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
