/*
 * Code-behind for the progress screen shown while a card number is read in the user configuration,
 * and it is bound to ScannerCheckStateViewModel from the scanner namespace.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.Scanner;

#pragma warning disable 1591

namespace GasKitUI.Views.Configuration.User
{
    ///////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// Interaction logic for ReadLoginCardNumberProgressView.xaml
    /// </summary>
    [ViewModelType(typeof(ScannerCheckStateViewModel))]
#pragma warning restore 1591
    public partial class ReadLogicCardNumberProgressView : GkScreenControl
    {
        /// <summary>
        /// The constructor is excluded from coverage and only loads the XAML layout.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ReadLogicCardNumberProgressView()
        {

            InitializeComponent();
        }
    }
}
