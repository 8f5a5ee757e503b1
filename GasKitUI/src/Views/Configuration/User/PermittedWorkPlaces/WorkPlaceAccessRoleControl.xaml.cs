/*
 * Code-behind for a WPF control that loads its XAML and keeps the adorner's validation model in
 * step with the view model. Whenever the view model changes, a WorkPlaceAccessRoleViewModel
 * supplies its Validator, and any other value, including null, clears the attached property.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces;

using LibCsBaseControls;
using LibCsControls.Attached.Adorners;

#endregion

namespace GasKitUI.Views.Configuration.User.PermittedWorkPlaces
{
    /// <summary>
    /// Interaction logic for WorkPlaceAccessRoleControl.xaml
    /// </summary>
    [ViewModelType(typeof(WorkPlaceAccessRoleViewModel))]
    public partial class WorkPlaceAccessRoleControl
    {
        [ExcludeFromCodeCoverage]
        public WorkPlaceAccessRoleControl()
        {
            InitializeComponent();
        }

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            // The as-cast here cannot yield null because the type check passed. ClearValue removes
            // the local value rather than storing null, so the property reverts to its default.
            if (ViewModel is WorkPlaceAccessRoleViewModel)
                SetValue(ValidateableControlAdorner.ValidationModelProperty, (ViewModel as WorkPlaceAccessRoleViewModel).Validator);
            else
                ClearValue(ValidateableControlAdorner.ValidationModelProperty);
        }
    }
}
