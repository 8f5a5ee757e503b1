/*
 * Code-behind for the scanner list item description, a Catel UserControl bound to
 * ScannerReadOnlyViewModel, so it is used to show scanner data without editing it.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.Scanner;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.Scanner
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for ScannerListItemDescriptionControl.xaml
    /// </summary>
    [ViewModelType(typeof(ScannerReadOnlyViewModel))]
#pragma warning restore 1591
    public partial class ScannerListItemDescriptionControl : UserControl
    {
        #region Real code
        /// <summary>
        /// The constructor is excluded from coverage and only loads the layout declared in the XAML
        /// file.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ScannerListItemDescriptionControl()
        {
            InitializeComponent();
        }
        #endregion Real code

    }
}
