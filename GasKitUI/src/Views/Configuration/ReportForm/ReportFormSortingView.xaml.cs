/*
 * Code-behind for ReportFormSortingView.xaml, a GkScreenControl declared for
 * ReportFormSortingViewModel whose constructor only loads the markup.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.ReportForm;

namespace GasKitUI.Views.Configuration.ReportForm
{
    /// <summary>
    /// Interaction logic for ReportFormSortingView.xaml
    /// </summary>
    [ViewModelType(typeof(ReportFormSortingViewModel))]
    public partial class ReportFormSortingView : GkScreenControl
    {
        public ReportFormSortingView()
        {
            // Loads the XAML layout, so any code that reads named elements must run after this.
            InitializeComponent();
        }
    }
}
