/*
 * Screen control paired with FiscalRegFreeChequeViewModel through ViewModelType. Its constructor
 * only loads the XAML layout, so all content comes from there.
 */
using ObraLix.ViewModels.Pos.FiscalRegs;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.FiscalRegs
{
    /// <summary>
    /// Interaction logic for FiscalRegFreeChequeView.xaml
    /// </summary>    
    [ViewModelType(typeof(FiscalRegFreeChequeViewModel))]
    public partial class FiscalRegFreeChequeView : GkScreenControl
    {
        public FiscalRegFreeChequeView()
        {
            InitializeComponent();
        }
    }
}
