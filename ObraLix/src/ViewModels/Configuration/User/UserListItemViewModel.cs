/*
 * Shows one user as a row in the user list, exposing its name, login and lock values, the access
 * roles of its default work place and combined validation results. The constructor first picks the
 * default work place and maps its role ids to roles from the access-role configurator. It then
 * gathers validation from the user, its card-number errors and its access-role errors into one
 * helper, which the overridden Errors, Warnings and flags expose.
 */
#region Usings

using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.User;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;

#endregion

namespace ObraLix.ViewModels.Configuration.User
{
	public class UserListItemViewModel : ConfiguratorModelListItemViewModelBase<IUser, CUser>
	{
		#region Constructor, destructors

		public UserListItemViewModel(IConfiguratorModelContext<IUser, CUser> User,
		                             IAccessRoleConfigurator AccessRoleConfigurator,
		                             IGkCommandFactory GkCommandFactory,
		                             CoreCli.Log.ILog Log)
			: base(User, GkCommandFactory, true)
		{
			Catel.Argument.IsNotNull("AccessRoleConfigurator", AccessRoleConfigurator);
			Catel.Argument.IsNotNull("Log", Log);

			m_Log = CreateLog(Log);

			m_AccessRoleConfigurator = AccessRoleConfigurator;

			// The default work place is the first one whose WorkPlaceId is not valid. For work
			// places A (valid id) and B (invalid id), B is chosen; if no work place has an invalid
			// id, the result is null.
			DefaultWorkPlace = Item.UserWorkPlaces.FirstOrDefault(Wp => !Wp.WorkPlaceId.IsValid);
			InitAccessRoles();

			m_ValidationResultsHelper = new ValidationResultsHelper(m_Log.DuplicateAdd("ValidationResultsHelper"));
			m_ValidationResultsHelper.Add(Item);
			m_ValidationResultsHelper.Add(Item.CardNumbersErrors);
			m_ValidationResultsHelper.Add(Item.AccessRolesErrors);
			RegisterDisposable(m_ValidationResultsHelper);

			// Runs only after m_ValidationResultsHelper is set, because the validation overrides
			// below read it.
			InitValidation();
		}

		#endregion

		#region Propetries

		public Id<CUser> Id
		{
			get { return Item.Id; }
		}

		public IValue<string> FullName
		{
			get { return Item.FullName; }
		}

		public IValue<string> UserLoginName
		{
			get { return Item.UserLoginName; }
		}

		public IValue<bool?> IsLocked
		{
			get { return Item.IsLocked; }
		}

		/// <summary>
		/// Errors, Warnings and both validation flags all come from m_ValidationResultsHelper
		/// instead of the base implementation.
		/// </summary>
		public override System.Collections.ObjectModel.ObservableCollection<CoreCli.Result> Errors
		{
			get { return m_ValidationResultsHelper.Errors; }
		}

		public override System.Collections.ObjectModel.ObservableCollection<CoreCli.Result> Warnings
		{
			get { return m_ValidationResultsHelper.Warnings; }
		}

		public override IValue<bool?> HasValidationErrors
		{
			get { return m_ValidationResultsHelper.HasValidationErrors; }
		}

		public override IValue<bool?> HasValidationWarnings
		{
			get { return m_ValidationResultsHelper.HasValidationWarnings; }
		}

		public IUserWorkPlace DefaultWorkPlace { get; private set; }
		public System.Collections.ObjectModel.ObservableCollection<IAccessRole> AccessRoles { get; private set; }

		#endregion

		#region Privare

		#region Fields

		private readonly IAccessRoleConfigurator m_AccessRoleConfigurator;
		private IItemsCollectionMapping<IAccessRole> m_AccessRoles;
		private readonly CoreCli.Log.ILog m_Log;

		private readonly ValidationResultsHelper m_ValidationResultsHelper;

		#endregion


		#region Methods

		private void InitAccessRoles()
		{
			// Without a default work place, AccessRoles is an empty collection and m_AccessRoles
			// stays null.
			if (DefaultWorkPlace == null)
			{
				AccessRoles = new System.Collections.ObjectModel.ObservableCollection<IAccessRole>();
				return;
			}
			// The default work place's role ids are matched to configurator roles by Id; the
			// mapping is registered for disposal, and its Items become AccessRoles.
			m_AccessRoles =
				ItemsCollectionMappingFactory<IAccessRole, Id<CAccessRole>>.CreateUniq(m_AccessRoleConfigurator.Items,
				                                                                       DefaultWorkPlace.AccessRolesId,
				                                                                       (Role, Id) => Role.Id == Id);
			RegisterDisposable(m_AccessRoles);
			AccessRoles = m_AccessRoles.Items;
		}

		#endregion

		#endregion
	}
}
