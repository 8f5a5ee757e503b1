/*
 * Code-behind for the report form editor screen, which is bound to ReportFormEditorViewModel.
 * Besides loading its XAML, it keeps the validation model attached to the SelectedReports element
 * in step with the current view model.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls.Attached.Adorners;
using ObraLix.ViewModels.Configuration.ReportForm;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.ReportForm
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for ReportFormEditorView.xaml
    /// </summary>
    [ViewModelType(typeof(ReportFormEditorViewModel))]
#pragma warning restore 1591
    public partial class ReportFormEditorView : GkScreenControl
    {
        #region Real code
        #region ctor
        [ExcludeFromCodeCoverage]
        public ReportFormEditorView()
        {
            InitializeComponent();
        }
        #endregion ctor

        #region Overrides of UserControl
        /// <summary>
        /// Runs each time the view model is replaced, and the base class handles the change before
        /// the adorner is updated.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            if (ViewModel is ReportFormEditorViewModel viewModel)
            {
                // Points the adorner on SelectedReports at the view model's ReportElementsErrors,
                // so report element errors are shown on that control.
                ValidateableControlAdorner.SetValidationModel(SelectedReports,viewModel.ReportElementsErrors);
            }
            else
            {
                // Without a matching view model, the attached property goes back to its default,
                // so errors from an earlier view model do not stay shown.
                SelectedReports.ClearValue(ValidateableControlAdorner.ValidationModelProperty);
            }
        }
        #endregion Overrides of UserControl
        #endregion Real code
    }
}
