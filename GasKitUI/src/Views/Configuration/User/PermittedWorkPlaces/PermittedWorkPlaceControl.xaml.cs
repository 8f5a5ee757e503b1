/*
 * Each time the view model changes, binds the adorner's validation model to the current
 * PermittedWorkPlaceViewModel's Validator.
 */
namespace GasKitUI.Views.Configuration.User.PermittedWorkPlaces {
		using System.Diagnostics.CodeAnalysis;
		using System.Windows;
		using LibCsBaseControls;
		using ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces;

		/// <summary>
    /// Логика взаимодействия для PermittedWorkPlaceControl.xaml
    /// </summary>
    [ViewModelType(typeof(PermittedWorkPlaceViewModel))]
    public partial class PermittedWorkPlaceControl {
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [ExcludeFromCodeCoverage]
        public PermittedWorkPlaceControl() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Calls the base first, then reads the new view model through an as cast.
        /// </summary>
        protected override void OnViewModelChanged() {
            base.OnViewModelChanged();
            var viewModel = this.ViewModel as PermittedWorkPlaceViewModel;
            // A null or differently typed view model clears the attached property, so the previous
            // view model's validator does not stay bound.
            if(viewModel == (PermittedWorkPlaceViewModel)null) {
                this.ClearValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty);
                return;
            }
            this.SetValue(LibCsControls.Attached.Adorners.ValidateableControlAdorner.ValidationModelProperty, viewModel.Validator);
        }
    }
}
