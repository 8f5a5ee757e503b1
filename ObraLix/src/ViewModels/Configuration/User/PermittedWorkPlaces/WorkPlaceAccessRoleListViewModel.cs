/*
 * Backs a popup that lists the access roles of one user's work place, with commands to open an
 * existing role or add a new one. The constructor sets up several parts: a UserWorkPlaceHelper
 * that supplies module data, a command that opens a role's editor, and validation over the work
 * place's access-role errors. It also creates two mappers keyed on the work place's UserId, which
 * pass the resolved user to SetUser and InitAccessRolesContects. SetUser builds the add command
 * and adds the user to the validation results, so the results helper must exist before the mappers
 * are created.
 */
#region Usings

using System.Collections.ObjectModel;
using Catel.Data;
using Catel.MVVM;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Helpers.impl;
using LibCsMvvm.Commands;

#endregion

namespace ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces
{
	public class WorkPlaceAccessRoleListViewModel : GkPopupContentViewModelBase
	{
		#region Constructor, destructors

		public WorkPlaceAccessRoleListViewModel(IUserWorkPlace UserWorkPlace,
		                                        IAccessRoleConfigurator AccessRoleConfigurator,
		                                        IUserConfigurator UserConfigurator,
		                                        IWorkPlaceConfigurator WorkPlaceConfigurator,
		                                        IModuleConfigurator ModuleConfigurator,
		                                        IItemEditorCommandFactory ItemEditorCommandFactory,
		                                        IGasKitNavigation GasKitNavigation,
		                                        IGkCommandFactory GkCommandFactory,
		                                        CoreCli.Log.ILog Log)
			: base(GkCommandFactory, Log)
		{
			Catel.Argument.IsNotNull("UserWorkPlace", UserWorkPlace);
			Catel.Argument.IsNotNull("AccessRoleConfigurator", AccessRoleConfigurator);
			Catel.Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);
			Catel.Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
			Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
			Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			Catel.Argument.IsNotNull("UserConfigurator", UserConfigurator);
			Catel.Argument.IsNotNull("Log", Log);

			m_UserWorkPlace = UserWorkPlace;


			m_AccessRoleConfigurator = AccessRoleConfigurator;
			m_ItemEditorCommandFactory = ItemEditorCommandFactory;
			m_GasKitNavigation = GasKitNavigation;
			m_Log = Log;

			// The helper is registered for disposal with this view model, and it is also the
			// [Model] that ModuleComment is linked to.
			UserWorkPlaceHelper = new UserWorkPlaceHelper(UserWorkPlace, ModuleConfigurator, WorkPlaceConfigurator);
			RegisterDisposable(UserWorkPlaceHelper);

			// To open an existing role, the command takes an IAccessRoleContent, reads its
			// AccessRole and navigates to the access-role configuration window for that role.
			RegisterCommand((OpenAccessRoleEditor =
			                 ItemEditorCommandFactory.Create<IAccessRole, CAccessRole, IAccessRoleContent>(AccessRoleConfigurator,
			                                                 Role => GasKitNavigation.Window.Cfg.AccessRole(Role),
			                                                 "OpenAccessRoleEditor")
			                 	.OpenItem(RoleContect => RoleContect.AccessRole)
			                 	.Build()));

			// Created before the user mappers below, because SetUser adds the user to this helper;
			// at this point it holds only the work place's AccessRolesErrors.
			RegisterDisposable(m_ValidationResultsHelper =
			                   new ValidationResultsHelper(m_Log));
			m_ValidationResultsHelper.Add(m_UserWorkPlace.AccessRolesErrors);
			// Validator is built over the results helper's Errors and Warnings collections and is
			// exposed through the Validator property.
			RegisterDisposable(m_Validator = new ValidationHelper(m_ValidationResultsHelper.Errors,
			                                                      m_ValidationResultsHelper.Warnings));

			// Both mappers watch the same UserId in UserConfigurator; this one hands the resolved
			// user to SetUser.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IUser, CoreCs.BaseTypes.CUser>(m_UserWorkPlace.UserId,
			                                                                                     SetUser,
			                                                                                     UserConfigurator));
			// Unlike the first mapper, this one is also given NullUser.Instance, and it hands the
			// user to InitAccessRolesContects, which rebuilds the role list.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IUser, CoreCs.BaseTypes.CUser>(m_UserWorkPlace.UserId,
			                                                                                     NullUser.Instance,
			                                                                                     InitAccessRolesContects,
			                                                                                     UserConfigurator));
		}

		#endregion

		#region Propetries

		/// <summary>
		/// Replaced as a whole each time InitAccessRolesContects runs; each element wraps one
		/// access role together with this work place.
		/// </summary>
		public ObservableCollection<IAccessRoleContent> AccessRolesContects { get; private set; }

		[Model]
		public UserWorkPlaceHelper UserWorkPlaceHelper
		{
			get { return GetValue<UserWorkPlaceHelper>(UserWorkPlaceHelperProperty); }
			private set { SetValue(UserWorkPlaceHelperProperty, value); }
		}

		/// <summary>
		/// Catel's ViewModelToModel links this to the property of the same name on
		/// UserWorkPlaceHelper, the model declared above.
		/// </summary>
		[ViewModelToModel("UserWorkPlaceHelper")]
		public IValue<string> ModuleComment
		{
			get { return GetValue<IValue<string>>(ModuleCommentProperty); }
			private set { SetValue(ModuleCommentProperty, value); }
		}

		public ValidationHelper Validator
		{
			get { return m_Validator; }
		}

		public bool IsDefaultWorkPlace
		{
			get { return UserWorkPlaceHelper.IsDefaultWorkPlace; }
		}

		public ICommand<IAccessRoleContent> OpenAccessRoleEditor { get; private set; }
		/// <summary>
		/// Assigned only in SetUser, so it stays null until a mapper has delivered a user.
		/// </summary>
		public ICommand AddAndOpenAccessRoleEditor { get; private set; }

		#endregion

		#region Privare

		#region Fields

		public static readonly PropertyData UserWorkPlaceHelperProperty =
			RegisterProperty("UserWorkPlaceHelper", typeof (UserWorkPlaceHelper));

		public static readonly PropertyData ModuleCommentProperty = RegisterProperty("ModuleComment",
		                                                                             typeof (IValue<string>));

		private readonly IUserWorkPlace m_UserWorkPlace;
		private readonly IAccessRoleConfigurator m_AccessRoleConfigurator;
		private readonly IItemEditorCommandFactory m_ItemEditorCommandFactory;
		private readonly IGasKitNavigation m_GasKitNavigation;
		private readonly CoreCli.Log.ILog m_Log;
		private readonly ValidationHelper m_Validator;
		/// <summary>
		/// Current mapping of the user's role ids to roles; it is destroyed and replaced on each
		/// InitAccessRolesContects call.
		/// </summary>
		private IItemsCollectionMapping<IAccessRole> m_AccessRoleMap;

		private ValidationResultsHelper m_ValidationResultsHelper;

		#endregion

		#region Methods

		/// <summary>
		/// Matches the user's AppropriateAccessRoles ids against the configurator's role items by
		/// Id, through a mapping created with CreateUniq. The previous mapping is destroyed first,
		/// so only one is registered at a time; on the first call m_AccessRoleMap is still null
		/// when it reaches DestroyDisposable.
		/// </summary>
		private void InitAccessRolesContects(IUser User)
		{
			DestroyDisposable(m_AccessRoleMap);
			m_AccessRoleMap =
				ItemsCollectionMappingFactory<IAccessRole, Id<CAccessRole>>.CreateUniq(m_AccessRoleConfigurator.Items,
				                                                                       User.AppropriateAccessRoles,
				                                                                       (Reg, Id) => Reg.Id == Id);
			RegisterDisposable(m_AccessRoleMap);
			// Each mapped role is projected into an AccessRoleContent tied to m_UserWorkPlace, the
			// type that OpenAccessRoleEditor receives.
			AccessRolesContects = new ObservableCollectionMapper<IAccessRoleContent, IAccessRole>(m_AccessRoleMap.Items,
			                                                                                      Role =>
			                                                                                      new AccessRoleContent(
			                                                                                      	Role, m_UserWorkPlace));
		}

		private void SetUser(IUser User)
		{
			// Each call registers a new add command bound to the given user, replacing the value
			// of AddAndOpenAccessRoleEditor.
			RegisterCommand(AddAndOpenAccessRoleEditor =
			                m_ItemEditorCommandFactory.Create(m_AccessRoleConfigurator,
			                                                  Role => m_GasKitNavigation.Window.Cfg.AccessRole(Role),
			                                                  "AddAndOpenAccessRoleEditor")
			                	.AddItem()
			                	.OnItemAdded(Id => User.AddAccessRole(m_UserWorkPlace.WorkPlaceId, Id))
			                	.CheckItemDeleted(User)
			                	.Build()
				);

			m_ValidationResultsHelper.Add(User);
		}
		#endregion

		#endregion
	}
}
