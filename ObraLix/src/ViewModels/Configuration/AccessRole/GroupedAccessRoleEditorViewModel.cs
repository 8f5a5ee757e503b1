/*
 * Drives the editor screen for one access role, which it takes from the screen's configurator
 * item. The role name is wrapped in an asynchronous value editor that writes back through
 * SetRoleName. Groups is filled first by the enum-groups helper. The report-form generator then
 * receives that same Groups collection and the transaction control, and its result and every group
 * in Groups are registered for disposal with this view model. The Duplicate command clones the
 * role, then posts navigation to the clone's editor through the dispatcher.
 */
using System.Collections.ObjectModel;
using Catel;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Comparers;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Screens.Configuration.AccessRole;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.AccessRole.Permissions;
using ObraLix.ViewModels.Configuration.AccessRole.Permissions.Groups;
using CoreCs.Services;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using LibCsMvvm.Commands;
using IValueEditorFactory = CoreCs.Values.common.ValueEditor.IValueEditorFactory;
namespace ObraLix.ViewModels.Configuration.AccessRole
{
    public class GroupedAccessRoleEditorViewModel : ItemEditorViewModel<IAccessRole, CAccessRole>
	{
		#region fields
		/// <summary>
		/// Built by the base class's CreateLog from the injected log rather than stored as given.
		/// </summary>
		private readonly ILog m_Log;
		private readonly IAccessRole m_AccessRole;
		private readonly ITransactionControl m_TransactionControl;
		private readonly IDispatcherService m_DispatcherService;
		#endregion

		public GroupedAccessRoleEditorViewModel(IAccessRoleScreen Screen, IGasKitNavigation GasKitNavigation,
																						IValueEditorFactory ValueEditorFactory,
																						ITransactionControl TransactionControl,
																						ILocalizedMessageService LocalizedMessageService,
																						IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
																						IAccessRoleEnumGroupsHelper GroupsHelper,
																						IReportsPermissionsGenerator ReportFormPermissionHelper,
																						IReportFormConfigurator ReportFormConfigurator,
																						IGkCommandFactory GkCommandFactory, 
																						IDispatcherService DispatcherService,
																						ILog Log) : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
		{
			// Screen.ConfiguratorItem is checked because the role it holds backs the name editor,
			// the command and every permission group built below.
			Argument.IsNotNull("Screen", Screen);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("Screen.ConfiguratorItem", Screen.ConfiguratorItem);
			Argument.IsNotNull("TransactionControl", TransactionControl);
			Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Argument.IsNotNull("ReportFormPermissionHelper", ReportFormPermissionHelper);
			Argument.IsNotNull("Log", Log);

			m_Log = base.CreateLog(Log);
			m_AccessRole = Screen.ConfiguratorItem;
			// Edits made in the view reach the model only through SetRoleName; the string names
			// the operation for the editor.
			RoleName = ValueEditorFactory.Create(m_AccessRole.RoleName, param => m_AccessRole.SetRoleName(param), "SetRoleName").Async().Build();
			Groups = new ObservableCollection<IPermissionGroup>();
			m_TransactionControl = TransactionControl;
			m_DispatcherService = DispatcherService;

			// The parameter factory wraps the current role each time the command runs. Can-execute
			// is re-evaluated whenever CanEdit on this view model or the role's name value
			// changes. A refused run is routed to the forbidden handler with the duplicate event,
			// and a result is reported as a blocking message.
			RegisterCommand(Duplicate = GkCommandFactory.CreateAsyncCommand(() => new AccessRoleData(m_AccessRole), OnDuplicateExecute, "DuplicateAccessRole")
				.CanExecute(OnDuplicateCanExecute, (Param, R) => this.OnForbiddenCommandExecuteWithParam(Param, R, GkEvents.Configurator_DuplicateItem), Depends().On<GroupedAccessRoleEditorViewModel, bool>(this, x => x.CanEdit)
				.On<string>(m_AccessRole.RoleName))
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_DuplicateItem, Result))
				.Build(), null);

			// Runs last because it passes m_TransactionControl to the group generators; moving it
			// above the assignment of that field would hand them null.
			InitGroups(AsyncItemsCollectionViewFactory, GroupsHelper, ReportFormPermissionHelper, ReportFormConfigurator, DispatcherService);
		}

		#region properties
		public IValueEditor<string> RoleName { get; private set; }
		public ObservableCollection<IPermissionGroup> Groups { get; private set; }
		public ICommand Duplicate { get; private set; }
		#endregion
		#region private methods
		/// <summary>
		/// Returns GK_E_ARG_NULL when the configurator has no item with the new id; otherwise it
		/// returns the navigation result.
		/// </summary>
		private CoreCli.Result OpenAccessRoleEditor(Id<CAccessRole> NewAccessRoleId)
		{
			var item = Configurator.FindItem(NewAccessRoleId);
			if (item == null)
			{
				return CoreCli.ResCode.GK_E_ARG_NULL;
			}
			return GasKitNavigation.Window.Cfg.AccessRole(item);
		}

		private CoreCli.Result OnDuplicateExecute(AccessRoleData Data)
		{
			Id<CAccessRole> newAccessRoleId;
			if (Data.AccessRole == null)
			{
				Logs.Warning(m_Log, "OnDuplicateExecute(): Data.AccessRole == null");
				return CoreCli.ResCode.GK_E_UNABLE_EXECUTE_COMMAND;
			}
			// Clone reports the new role's id through the out parameter; on failure that result is
			// returned as is and nothing is opened.
			var res = Data.AccessRole.Clone(out newAccessRoleId);
			if (!res)
			{
				return res;
			}

			// Navigation is queued on the dispatcher so it runs after the command has returned,
			// and its result is not passed back to the command.
			m_DispatcherService.BeginInvoke(() =>
			{
				OpenAccessRoleEditor(newAccessRoleId);
			});

			return res;
		}

		/// <summary>
		/// Checks run in order: a forbidden edit gives GK_E_EDIT_IS_FORBIDDEN before the name is
		/// looked at. For example, a name with one validation error yields GK_E_INVALID_VALUE.
		/// </summary>
		private CoreCli.Result OnDuplicateCanExecute(AccessRoleData Data)
		{
			if (!CanEdit)
			{
				return CoreCli.ResCode.GK_E_EDIT_IS_FORBIDDEN;
			}

			if (m_AccessRole.RoleName.ValidationResult.Count > 0)
			{
				return CoreCli.ResCode.GK_E_INVALID_VALUE;
			}

			return CoreCli.ResCode.GK_S_OK;
		}

		private void InitGroups(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
														IAccessRoleEnumGroupsHelper GroupsHelper,
														IReportsPermissionsGenerator ReportFormPermissionHelper,
														IReportFormConfigurator ReportFormConfigurator,
														IDispatcherService DispatcherService)

		{
			// The enum groups are added before the report-form generator runs, so that generator
			// receives a Groups collection that already holds them.
			Groups.AddRange(GroupsHelper.CreateGroups(m_TransactionControl, AsyncItemsCollectionViewFactory, m_AccessRole));
			var reportFomGroup = ReportFormPermissionHelper.CreateGroups(Groups, m_TransactionControl, AsyncItemsCollectionViewFactory, ReportFormConfigurator, DispatcherService, m_AccessRole);
			RegisterDisposable(reportFomGroup);
			Groups.ForEach(t =>
			{
				RegisterDisposable(t);
			});
		}
		#endregion
		#region private class
		/// <summary>
		/// Carries the role as the Duplicate command's parameter, captured when the command is
		/// invoked.
		/// </summary>
		private struct AccessRoleData
		{
			public IAccessRole AccessRole { get; private set; }
			public AccessRoleData(IAccessRole AccessRole)
				: this()
			{
				this.AccessRole = AccessRole;
			}
		}
		#endregion
	}	
}
