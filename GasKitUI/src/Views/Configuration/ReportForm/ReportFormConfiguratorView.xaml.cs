/*
 * Code-behind for the report form configurator screen, which Catel links to
 * ReportFormConfiguratorViewModel through the ViewModelType attribute.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCommonCs;
using ObraLix.ViewModels.Configuration;
using ObraLix.ViewModels.Configuration.ReportForm;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.ReportForm
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for ReportFormConfiguratorView.xaml
    /// </summary>
    [ViewModelType(typeof(ReportFormConfiguratorViewModel))]
#pragma warning restore 1591
    public partial class ReportFormConfiguratorView : GkScreenControl
    {
        #region Real code
        /// <summary>
        /// The constructor is left out of coverage measurement and only loads the layout defined in
        /// the matching XAML.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ReportFormConfiguratorView()
        {
            InitializeComponent();
        }

        #endregion Real code
    }
}
