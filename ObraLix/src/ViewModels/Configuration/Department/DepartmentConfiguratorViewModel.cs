/*
 * Department configurator view model. It builds on the generic items configurator base, handing it
 * the screen, navigation, command factory and dispatcher. It adds one asynchronous command that
 * calls the configuration manager's UpdateDepartmentsFromDB. The command's outcome becomes a
 * blocking-severity status message tagged Configurator_UpdateDepartments, so the refresh result is
 * reported through the shared message path.
 */
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Screens.Configuration.Department;
using ObraLix.Models.Configuration.Department;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Services.Message;
using CoreCs.Services;
using ObraLix.Screens.Navigation;
using LibCsMvvm.Commands;
using ObraLix.Services.GkStatus;
using CoreCs.BaseTypes;
using Catel;

namespace ObraLix.ViewModels.Configuration.Department
{
	public class DepartmentConfiguratorViewModel : ItemsConfiguratorViewModel<IDepartment, CDepartmentCfg> {

		public DepartmentConfiguratorViewModel(IDepartmentConfiguratorScreen ConfiguratorScreen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService, IConfigurationManager ConfigurationManager, IMessageService MessageService)
			: base(ConfiguratorScreen, GasKitNavigation, GkCommandFactory, DispatcherService)
		{
			// Only the two dependencies kept by this class are checked here; the remaining
			// arguments go straight to the base constructor.
			Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
			Argument.IsNotNull("MessageService", MessageService);

			m_ConfigurationManager = ConfigurationManager;
			m_MessageService = MessageService;
			// The command is assigned to the property and registered with the base in one
			// expression, so it exists as soon as the constructor returns.
			RegisterCommand(UpdateDepartments = GkCommandFactory
				.CreateAsyncCommand(m_ConfigurationManager.UpdateDepartmentsFromDB, "UpdateDepartmentsFromDB")
				.WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_UpdateDepartments, Result))
				.Build()
			);
		}

		// Commands -----------------------------------------------------------------

		/// <summary>
		/// Обновление списка
		/// </summary>
		public ICommand UpdateDepartments
		{
			get;
			private set;
		}

		// Other -----------------------------------------------------------------

		private readonly IConfigurationManager m_ConfigurationManager;
		private readonly IMessageService m_MessageService;
	}
}
