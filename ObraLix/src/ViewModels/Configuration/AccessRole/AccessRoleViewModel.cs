/*
 * List-item view model for one access role, exposing its Id and RoleName for display on top of
 * ConfiguratorModelListItemViewModelBase.
 */
namespace ObraLix.ViewModels.Configuration.AccessRole
{
	using CoreCs.BaseTypes;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Configuration.AccessRole;
	using ObraLix.ViewModels.Commands.factories;
	using ObraLix.Models.Common;
	using ObraLix.ViewModels.Common;
	using ObraLix.ViewModels.Configuration;

	#region Class: AccessRoleViewModel

	public class AccessRoleViewModel
		: ConfiguratorModelListItemViewModelBase<IAccessRole, CoreCs.BaseTypes.CAccessRole>
	{
		#region Constructors

		public AccessRoleViewModel
		(
			IConfiguratorModelContext<IAccessRole, CoreCs.BaseTypes.CAccessRole> AccessRole,
			ObraLix.ViewModels.Commands.factories.IGkCommandFactory GkCommandFactory
		)
			: base(AccessRole, GkCommandFactory, false)
		{
			// Item comes from the base class; both values are read from it only once, here, so if
			// the item later gets a new Id or RoleName object, this view model does not see it.
			Id = Item.Id;
			RoleName = Item.RoleName;
		}

		#endregion

		#region Public properties

		public CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CAccessRole> Id
		{
			get; private set;
		}

		
		public CoreCs.Values.common.Value.IValidatableValue<string> RoleName
		{
			get; private set;
		}

		#endregion
	}

	#endregion
}
