/*
 * Code-behind for the scanner check-state screen, which Catel binds to ScannerCheckStateViewModel
 * through the ViewModelType attribute.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.Scanner;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.Scanner
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for ScannerCheckStateView.xaml
    /// </summary>
    [ViewModelType(typeof(ScannerCheckStateViewModel))]
#pragma warning restore 1591
    public partial class ScannerCheckStateView : GkScreenControl
    {
        #region Real code
        /// <summary>
        /// The constructor is excluded from coverage and only builds the content declared in XAML.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ScannerCheckStateView()
        {
            InitializeComponent();
        }
        #endregion Real code
    }
}
