/*
 * Code-behind for a XAML user control whose attribute names ReceiptPrinterParamsViewModel as its
 * view model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(ReceiptPrinterParamsViewModel))]
    public partial class ReceiptPrinterParamsControl
    {
        [ExcludeFromCodeCoverage]
        public ReceiptPrinterParamsControl()
        {
            // Builds the content declared in the XAML; without this call the control is empty.
            InitializeComponent();
        }
    }
}
