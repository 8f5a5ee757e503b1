/*
 * Code-behind for MifareProxParamsControl.xaml, declared for MifareProxParamsViewModel; the
 * constructor only loads the markup.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.Scanner.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.Scanner.Params
{
    /// <summary>
    /// Interaction logic for MifareProxParamsControl.xaml
    /// </summary>
    [ViewModelType(typeof (MifareProxParamsViewModel))]
    public partial class MifareProxParamsControl : UserControl
    {
        public MifareProxParamsControl()
        {
            // Builds the control from its XAML before any named element is used.
            InitializeComponent();
        }
    }
}
