/*
 * Presents one workplace that a user may work in. It exposes a helper that resolves the workplace
 * and its module comment, a validator fed by the workplace's access-role errors and by the user,
 * and the access roles mapped from the workplace's role ids. The constructor builds these in
 * order: the helper, the validation results, the validator over their error and warning
 * collections, the user mapper, and last the role mapping. Changes to the role collection, and to
 * each role's RoleName, rebuild a comma-joined text of role names. Each object created here is
 * registered as disposable with the view model base.
 */
using System;
using System.Linq;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Events.impl;
using CoreCs.Events;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;
using CoreCli.Log;
using System.Collections.ObjectModel;


namespace ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces
{
	public class PermittedWorkPlaceViewModel : GkViewModelBase
	{
		public static readonly PropertyData UserWorkPlaceHelperProperty = RegisterProperty( "UserWorkPlaceHelper",
			typeof(UserWorkPlaceHelper), null, null, true, true, true );

		public static readonly PropertyData ModuleCommentProperty = RegisterProperty( "ModuleComment",
			typeof(IValue<string>), null, null, true, true, true );

		private readonly IUserWorkPlace m_UserWorkPlace;
		private readonly IUserConfigurator m_UserConfigurator;
		private IItemsCollectionMapping<IAccessRole> m_AccessRoles;
		private readonly IAccessRoleConfigurator m_AccessRoleConfigurator;
		private readonly ILog m_Log;
		private readonly ValidationHelper m_Validator;
		private readonly DispatcherEditableValue<string> m_AccessRolesText = new DispatcherEditableValue<string>();
		private readonly ValidationResultsHelper m_ValidationResultsHelper;
		private ValueEventsListener<IAccessRole> m_AccessRoleEventListener;

		public PermittedWorkPlaceViewModel( IUserWorkPlace UserWorkPlace, 
			IUserConfigurator UserConfigurator, IModuleConfigurator ModuleConfigurator, IGkCommandFactory GkCommandFactory,
			IWorkPlaceConfigurator WorkPlaceConfigurator, IAccessRoleConfigurator AccessRoleConfigurator, ILog Log )
		{
			Argument.IsNotNull( "UserWorkPlace", UserWorkPlace );
			Argument.IsNotNull( "UserConfigurator", UserConfigurator );
			Argument.IsNotNull( "ModuleConfigurator", ModuleConfigurator );
			Argument.IsNotNull( "GkCommandFactory", GkCommandFactory );
			Argument.IsNotNull( "WorkPlaceConfigurator", WorkPlaceConfigurator );
			Argument.IsNotNull( "AccessRoleConfigurator", AccessRoleConfigurator );
			Argument.IsNotNull( "Log", Log );

			m_UserWorkPlace = UserWorkPlace;
			m_UserConfigurator = UserConfigurator;
			m_AccessRoleConfigurator = AccessRoleConfigurator;
			m_Log = Log;

			UserWorkPlaceHelper = new UserWorkPlaceHelper( UserWorkPlace, ModuleConfigurator, WorkPlaceConfigurator );
			RegisterDisposable( UserWorkPlaceHelper );

			// A valid workplace id marks a concrete workplace that can be removed. An invalid id
			// is the default workplace (the helper sets IsDefaultWorkPlace from the same test),
			// which cannot. The value is set once and does not follow later id changes.
			CanRemoveWorkPlace = m_UserWorkPlace.WorkPlaceId.IsValid;

			RegisterDisposable( m_ValidationResultsHelper = new ValidationResultsHelper( m_Log ) );
			// The validator created next reads this helper's Errors and Warnings, so it reports
			// whatever is added here and in SetUser.
			m_ValidationResultsHelper.Add( m_UserWorkPlace.AccessRolesErrors );

			RegisterDisposable( m_Validator = new ValidationHelper( m_ValidationResultsHelper.Errors, m_ValidationResultsHelper.Warnings ) );

			// Resolves the workplace's user id against the user configurator's items and hands the
			// user it finds to SetUser.
			RegisterDisposable( new ItemsCollectionBasedItemMapper<IUser, CUser>( m_UserWorkPlace.UserId, SetUser, m_UserConfigurator ) );

			InitAccessRoles();
		}

		/// <summary>
		/// Adds the resolved user as one more source of validation results next to the workplace's
		/// access-role errors.
		/// </summary>
		private void SetUser( IUser User )
		{
			m_ValidationResultsHelper.Add( User );
		}
		

		[Model]
		public UserWorkPlaceHelper UserWorkPlaceHelper
		{
			get { return GetValue<UserWorkPlaceHelper>( UserWorkPlaceHelperProperty ); }
			private set { SetValue( UserWorkPlaceHelperProperty, value ); }
		}

		/// <summary>
		/// Catel copies this property from the model property UserWorkPlaceHelper. The empty name
		/// argument makes the model property name default to ModuleComment.
		/// </summary>
		[ViewModelToModel( "UserWorkPlaceHelper", "" )]
		public IValue<string> ModuleComment
		{
			get { return GetValue<IValue<string>>( ModuleCommentProperty ); }
			private set { SetValue( ModuleCommentProperty, value ); }
		}

		public ValidationHelper Validator
		{
			get { return m_Validator; }
		}

		public bool CanRemoveWorkPlace { get; private set; }

		public bool IsDefaultWorkPlace
		{
			get { return UserWorkPlaceHelper.IsDefaultWorkPlace; }
		}


		/// <summary>
		/// Live items of the mapping built in InitAccessRoles, that is, roles whose ids are in the
		/// workplace's AccessRolesId.
		/// </summary>
		public ObservableCollection<IAccessRole> AccessRoles
		{
			get
			{
				return m_AccessRoles.Items;
			}
		}

		public IValue<string> AccessRolesText
		{
			get
			{
				return m_AccessRolesText;
			}
		}

		private void InitAccessRoles()
		{
			// Releases a previous mapping so the method can run again. On the first call from the
			// constructor, m_AccessRoles is still null.
			DestroyDisposable( m_AccessRoles );

			// Maps the workplace's role ids to role objects from the configurator, matching a role
			// when its Id equals the id.
			RegisterDisposable( m_AccessRoles = ItemsCollectionMappingFactory<IAccessRole, Id<CAccessRole>>.CreateUniq(
				m_AccessRoleConfigurator.Items,
				m_UserWorkPlace.AccessRolesId,
				( Role, Id ) => Role.Id == Id ) );

			// Watches the role collection and each role's RoleName, so adding, removing or
			// renaming a role refreshes the text.
			RegisterDisposable( m_AccessRoleEventListener = new ValueEventsListener<IAccessRole>( m_Log ) );
			m_AccessRoleEventListener.Subscribe( m_AccessRoles.Items );
			m_AccessRoleEventListener.SubscribeToIValue( m_AccessRoles.Items, Role => Role.RoleName );
			m_AccessRoleEventListener.EventRaised += ( Sender, Args ) => UpdateAccessRoleText();
			// Called directly so the text is filled before any event arrives.
			UpdateAccessRoleText();
		}

		private void UpdateAccessRoleText()
		{
			// For example, roles named Admin and Viewer give "Admin,Viewer", and no roles give an
			// empty string.
			m_AccessRolesText.Value = string.Join( ",", m_AccessRoles.Items.Select( t => t.RoleName.Value ) );
		}
	}
}
