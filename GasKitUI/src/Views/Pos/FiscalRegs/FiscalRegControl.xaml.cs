/*
 * User control paired with FiscalRegListItemViewModel through ViewModelType. Its constructor only
 * loads the XAML layout and is excluded from code coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.FiscalRegs;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.FiscalRegs
{
    /// <summary>
    /// Interaction logic for FiscalRegControl.xaml
    /// </summary>
    [ViewModelType(typeof(FiscalRegListItemViewModel))]
    public partial class FiscalRegControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public FiscalRegControl()
        {
            InitializeComponent();
        }
    }
}
