/*
 * Code-behind for the cheque template screen, a GkScreenControl linked by the attribute to
 * ChequeTemplateViewModel.
 */
using ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.PayMode.ChequeTemplate
{
    [ViewModelType(typeof(ChequeTemplateViewModel))]
    public partial class ChequeTemplateView : GkScreenControl
    {
        public ChequeTemplateView()
        {
            // Loads the layout defined in the markup.
            InitializeComponent();
        }
    }
}
