/*
 * Shows one access role as a selectable value for a user's workplace. IsSelected is true when the
 * role's id is in the workplace's AccessRolesId, and the user's CanEditPermissions is passed along
 * with it. Changing the value asks the user to add or remove the role for this workplace. The
 * selection refreshes when the role-id collection changes, when a user is resolved, or when that
 * user's CanEditPermissions changes. Validation shows the results of the matching AccessRoles
 * entry and is rebuilt on events from the workplace's access-role errors. OnClosed detaches the
 * handlers that were attached directly.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Helpers;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.User;
using ObraLix.Screens.Configuration.User.impl;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.Screens.Navigation;
using CoreCli;
using CoreCli.Log;

namespace ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces
{
	public class WorkPlaceAccessRoleViewModel : GkViewModelBase
	{
		private readonly ValidatableValue<bool?> m_IsSelected = new ValidatableValue<bool?>();
		private readonly IUserWorkPlace m_UserWorkPlace;
		private readonly IAccessRole m_AccessRole;
		private IUser m_User;
		public IValueEditor<bool?> IsSelected { get; private set; }
		public IValidatableValue<string> RoleName { get { return m_AccessRole.RoleName; } }
		private CoreCs.Helpers.ValidationHelper m_Validator;
		public ValidationHelper Validator { get { return m_Validator; } }
		private readonly ILog m_Log;
		private ValidationResultsHelper m_ValidationResultsHelper;
		private ValueEventsListener<IUserWorkPlace> m_UserWorkPlaceEventListener;

		public WorkPlaceAccessRoleViewModel( IAccessRoleContent AccessRoleContent, IValueEditorFactory ValueEditorFactory, 
			IUserConfigurator UserConfigurator, 
			IAccessRoleConfigurator AccessRoleConfigurator, IItemEditorCommandFactory ItemEditorCommandFactory,
			IGasKitNavigation GasKitNavigation, ILog Log )
		{
			m_Log = CreateLog( Log );

			Argument.IsNotNull( "AccessRole", AccessRoleContent );
			Argument.IsNotNull( "ValueEditorFactory", ValueEditorFactory );
			Argument.IsNotNull( "UserConfigurator", UserConfigurator );
			Argument.IsNotNull( "AccessRoleConfigurator", AccessRoleConfigurator );
			Argument.IsNotNull( "ItemEditorCommandFactory", ItemEditorCommandFactory );
			Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );
			Argument.IsNotNull( "Log", Log );

			m_UserWorkPlace = AccessRoleContent.UserWorkPlace;

			RegisterDisposable( m_UserWorkPlaceEventListener = new ValueEventsListener<IUserWorkPlace>( Log ) );
			m_UserWorkPlaceEventListener.Subscribe( m_UserWorkPlace.AccessRolesErrors );
			m_UserWorkPlaceEventListener.EventRaised += ( Sender, Args ) => UpdateAccessRoleValidation();

			// Attached directly rather than through a registered disposable, so OnClosed must
			// detach it.
			m_UserWorkPlace.AccessRolesId.CollectionChanged += AccessRoles_CollectionChanged;
			m_AccessRole = AccessRoleContent.AccessRole;

			// Each user resolved from the workplace's user id goes through the User setter, which
			// moves the CanEditPermissions handler and refreshes the selection.
			RegisterDisposable( new ItemsCollectionBasedItemMapper<IUser, CUser>(
				m_UserWorkPlace.UserId, NullUser.Instance, NewUser =>
				{
					User = NewUser;
				},
				UserConfigurator ) );

			RegisterDisposable(
				m_ValidationResultsHelper = new ValidationResultsHelper( m_Log ));

			RegisterDisposable( m_Validator =
				new ValidationHelper( m_ValidationResultsHelper.Errors, m_ValidationResultsHelper.Warnings ) );

			// Runs once so the validator holds the current results before any event.
			UpdateAccessRoleValidation();
			
			// Built as an asynchronous editor that passes each new value to OnIsSelectedChanged.
			IsSelected = ValueEditorFactory.Create( m_IsSelected, OnIsSelectedChanged, "WorkPlace_OnIsSelectedChanged" ).
				Async().Build();
			// UpdateIsSelected reads m_User.CanEditPermissions, so m_User must have been set by
			// the user mapper before this call.
			UpdateIsSelected();
		}

		/// <summary>
		/// Clears all results, then re-adds only the AccessRoles entry whose Value equals this
		/// role's id. If no entry matches, validation stays empty.
		/// </summary>
		private void UpdateAccessRoleValidation()
		{
			m_ValidationResultsHelper.RemoveAll();
			var accessRole = m_UserWorkPlace.AccessRoles.FirstOrDefault( Value => Value.Value == m_AccessRole.Id );
			if( accessRole == null )
				return;
			
			m_ValidationResultsHelper.Add( accessRole );

			// The trace check skips formatting the message when tracing is off.
			if( m_Log.IsTrace() )
				m_Log.TraceWithTid( "Id:{1}, Errors: {0}", m_Validator.Errors.Count, m_AccessRole.Id );
		}

		private IUser User
		{
			get { return m_User; }
			// Moves the CanEditPermissions handler from the old user to the new one, so only the
			// current user's permission changes refresh the selection.
			set
			{
				if( m_User != null )
					m_User.CanEditPermissions.ValueChanged -= CanEditPermissionsOnValueChanged;
				m_User = value;
				if( m_User != null )
					m_User.CanEditPermissions.ValueChanged += CanEditPermissionsOnValueChanged;

				UpdateIsSelected();
			}
		}

		/// <summary>
		/// A null value is rejected with IncorrectValue. True adds the role for this workplace and
		/// false removes it, and the user's result is returned to the editor.
		/// </summary>
		private CoreCli.Result OnIsSelectedChanged( bool? SelectedValue )
		{
			if( SelectedValue == null )
				return GkResultCode.IncorrectValue;

			var res = SelectedValue.Value ? User.AddAccessRole( m_UserWorkPlace.WorkPlaceId, m_AccessRole.Id )
				: User.RemoveAccessRole( m_UserWorkPlace.WorkPlaceId, m_AccessRole.Id );
			return res;
		}

		protected override void OnClosed( bool? result )
		{
			// Detaches the handlers attached outside RegisterDisposable.
			m_UserWorkPlace.AccessRolesId.CollectionChanged -= AccessRoles_CollectionChanged;
			if( m_User != null )
				m_User.CanEditPermissions.ValueChanged -= CanEditPermissionsOnValueChanged;
			base.OnClosed( result );
		}

		private void AccessRoles_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
		{
			UpdateIsSelected();
		}

		private void CanEditPermissionsOnValueChanged( object Sender, EventArgs EventArgs )
		{
			UpdateIsSelected();
		}

		private void UpdateIsSelected()
		{
			// For example, ids [3, 7] with role id 7 give index 1, so the role is selected. A
			// missing id gives a negative index.
			var isSelected = m_UserWorkPlace.AccessRolesId.IndexOf( Value => Value == m_AccessRole.Id ) >= 0;
			// A null CanEditPermissions value becomes false through GetValueOrDefault.
			m_IsSelected.UpdateValue( isSelected, m_User.CanEditPermissions.Value.GetValueOrDefault() );
		}
	}
}
