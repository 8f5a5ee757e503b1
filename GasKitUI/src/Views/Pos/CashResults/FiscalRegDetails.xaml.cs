/*
 * User control paired with FiscalRegDetailsViewModel through the ViewModelType attribute. Its
 * constructor only loads the XAML layout and is excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.CashResults;
using LibCsBaseControls;
namespace GasKitUI.Views.Pos.CashResults
{
    /// <summary>
    /// Interaction logic for FiscalRegDetailsControl.xaml
    /// </summary>
    [ViewModelType(typeof(FiscalRegDetailsViewModel))]    
    public partial class FiscalRegDetailsControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public FiscalRegDetailsControl()
        {
            InitializeComponent();
        }
    }
}
