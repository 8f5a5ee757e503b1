/*
 * Code-behind for the work place access role list. On each view model change, it attaches the
 * WorkPlaceAccessRoleListViewModel's Validator to the control through ValidateableControlAdorner.
 */
namespace GasKitUI.Views.Configuration.User.PermittedWorkPlaces {
		using System.Diagnostics.CodeAnalysis;
		using System.Windows;
		using System.Windows.Controls;
		using LibCsBaseControls;
		using ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces;

		/// <summary>
    /// Логика взаимодействия для WorkPlaceAccessRoleListControl.xaml
    /// </summary>
    [ViewModelType(typeof(WorkPlaceAccessRoleListViewModel))]
    public partial class WorkPlaceAccessRoleListControl {
        [ExcludeFromCodeCoverage]
        public WorkPlaceAccessRoleListControl() {
            this.InitializeComponent();
        }

        protected override void OnViewModelChanged() {
            base.OnViewModelChanged();
            var viewModel = this.ViewModel as WorkPlaceAccessRoleListViewModel;
            // The as cast yields null when no view model is set or when it is another type; in
            // either case the attached value is cleared and the method returns.
            if(viewModel == (WorkPlaceAccessRoleListViewModel)null) {
                this.ClearValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty);
                return;
            }
            // Otherwise the new validator replaces any earlier one.
            this.SetValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty, viewModel.Validator);
        }
	}
}
