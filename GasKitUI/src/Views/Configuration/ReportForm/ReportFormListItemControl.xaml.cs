/*
 * Code-behind for a report form list item, a plain Catel UserControl bound to
 * ReportFormListItemViewModel that only loads its XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.ReportForm;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.ReportForm
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for ReportFormListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(ReportFormListItemViewModel))]
#pragma warning restore 1591
    public partial class ReportFormListItemControl : UserControl
    {
        #region Real code
        /// <summary>
        /// The constructor is excluded from coverage and does nothing beyond building the
        /// XAML-defined content.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ReportFormListItemControl()
        {
            InitializeComponent();
        }
        #endregion Real code
    }
}
