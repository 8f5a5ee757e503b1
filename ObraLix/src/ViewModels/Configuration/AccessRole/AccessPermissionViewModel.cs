/*
 * Presents one permission for editing. The permission model is held as a Catel model property,
 * AccessPermission is mapped to the model's property of that name, and IsSet is an asynchronous
 * value editor that shows Permission.IsSet and writes changes through Permission.Set.
 */
namespace ObraLix.ViewModels.Configuration.AccessRole
{
	using Catel.Data;
	using Catel.MVVM;
	using CoreCs.Values.common.Value;
	using VelveTo.AccessManager;
	using ObraLix.Models.Configuration.AccessRole;
	using CoreCs.Values.common.ValueEditor;
	using CoreCli;

	#region Class: AccessPermissionViewModel

	public class AccessPermissionViewModel : GkViewModelBase
	{
		#region Constructors

		public AccessPermissionViewModel
		(
			IPermission Permission,
			IValueEditorFactory ValueEditorFactory
		)
		{
			Catel.Argument.IsNotNull(
				"Permission", Permission
				);
			// The name given for the ValueEditorFactory check is "GkCommandFactory", so a null
			// factory is reported under that name.
			Catel.Argument.IsNotNull(
				"GkCommandFactory", ValueEditorFactory
				);

			this.Permission = Permission;

			// Built once here; each edit is passed to Permission.Set asynchronously under the
			// operation name "Permission_Set".
			IsSet = ValueEditorFactory.Create(
				Permission.IsSet,
				param => Permission.Set(param),
				"Permission_Set"
				).Async().Build();
		}

		#endregion

		#region Model properties

		public static readonly PropertyData PermissionProperty = RegisterProperty(
			"Permission", typeof(IPermission)
			);

		[Model]
		private IPermission Permission
		{
			get { return GetValue<IPermission>(PermissionProperty); }
			set { SetValue(PermissionProperty, value); }
		}

		#endregion

		#region Public properties

		public static readonly PropertyData AccessPermissionProperty = RegisterProperty(
			"AccessPermission", typeof(TAccessPermissions), default(TAccessPermissions)
			);

		/// <summary>
		/// The attribute ties this property to the same-named property of the Permission model, so
		/// Catel keeps the two in step.
		/// </summary>
		[ViewModelToModel("Permission")]
		public TAccessPermissions AccessPermission
		{
			get { return GetValue<TAccessPermissions>(AccessPermissionProperty); }
			set { SetValue(AccessPermissionProperty, value); }
		}

		public IValueEditor<bool?> IsSet
		{
			get; private set;
		}
		#endregion
	}

	#endregion
}
