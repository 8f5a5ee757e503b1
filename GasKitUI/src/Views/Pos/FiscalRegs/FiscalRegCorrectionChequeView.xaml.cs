/*
 * Screen control paired with FiscalRegCorrectionChequeViewModel through ViewModelType. Its
 * constructor only loads the XAML layout.
 */
using ObraLix.ViewModels.Pos.FiscalRegs;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.FiscalRegs
{
    [ViewModelType(typeof(FiscalRegCorrectionChequeViewModel))]
    public partial class FiscalRegCorrectionChequeView : GkScreenControl
    {
        public FiscalRegCorrectionChequeView()
        {
            InitializeComponent();
        }
    }
}
