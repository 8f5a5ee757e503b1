/*
 * Screen control paired with FiscalRegIncomeViewModel through ViewModelType. Its only code is a
 * constructor that loads the XAML layout, and that constructor is left out of code coverage.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Depositation;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Depositation
{
    /// <summary>
    /// Interaction logic for FiscalRegIncomeView.xaml
    /// </summary>    
    [ViewModelType(typeof(FiscalRegIncomeViewModel))]
    public partial class FiscalRegIncomeView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public FiscalRegIncomeView()
        {
            InitializeComponent();
        }
    }
}
