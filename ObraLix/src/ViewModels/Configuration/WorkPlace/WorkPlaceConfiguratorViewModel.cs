/*
 * Configures work places and also offers a jump from this screen to the service fueler work
 * places. The base class handles the work place items. This class adds a command that navigates
 * through the window's configuration navigation and reports the outcome as a blocking
 * Navigation_Open message. It also adds a validator built over the service fueler configurator's
 * combined errors and warnings.
 */
using Catel;
using Catel.Data;
using Catel.Messaging;
using Catel.MVVM;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Common;
using VelveTo.Common.Enums;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.Screens.Navigation;
using LibCsMvvm;
using LibCsMvvm.Commands;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using CoreCs.Builders;
using ObraLix.Services.GkStatus;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.WorkPlace;
using CoreCs.Helpers;
using ObraLix.Models.Configuration;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
	public class WorkPlaceConfiguratorViewModel : ItemsConfiguratorViewModel<IWorkPlace, CWorkPlace>
	{
		private readonly IServiceFuelerWpConfigurator m_ServiceFuelerWpConfigurator;

		public WorkPlaceConfiguratorViewModel(IWorkPlaceConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation,
			 IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService, IServiceFuelerWpConfigurator ServiceFuelerWpConfigurator)
			: base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
		{
			// The service fueler configurator is required, because the validator below reads its
			// collections at construction.
			Argument.IsNotNull(()=> ServiceFuelerWpConfigurator);

			m_ServiceFuelerWpConfigurator = ServiceFuelerWpConfigurator;

			RegisterCommand(OpenServiceFuelerWps =
				GkCommandFactory
					.CreateCommand(OnOpenServiceFuelerWpsExecute, "OpenServiceFuelerWps")
					.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
						GkEvents.Navigation_Open, Result))
						.Build());

			// The validator is registered for disposal, so it is released together with this view
			// model.
			GoServiceFuelerWpsValidator = new ValidationHelper(m_ServiceFuelerWpConfigurator.AllErrors, m_ServiceFuelerWpConfigurator.AllWarnings);
			RegisterDisposable(GoServiceFuelerWpsValidator);
		}

		public ValidationHelper GoServiceFuelerWpsValidator { get; private set; }
		public ICommand OpenServiceFuelerWps { get; set; }

		/// <summary>
		/// Returns the navigation Result unchanged, so the command's WithStatus step can wrap it
		/// into the status message.
		/// </summary>
		private Result OnOpenServiceFuelerWpsExecute()
		{
			return GasKitNavigation.Window.Cfg.ServiceFuelerWps();
		}
	}
}
