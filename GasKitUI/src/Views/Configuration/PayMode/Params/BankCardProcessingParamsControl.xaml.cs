/*
 * Code-behind for the bank card processing parameters panel, a Catel UserControl rather than a
 * screen, paired with BankCardProcessingParamsViewModel.
 */
using ObraLix.ViewModels.Configuration.PayMode.Params;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.PayMode.Params
{
    [ViewModelType(typeof(BankCardProcessingParamsViewModel))]
    public partial class BankCardProcessingParamsControl : UserControl
    {
        public BankCardProcessingParamsControl()
        {
            InitializeComponent();
        }
    }
}
