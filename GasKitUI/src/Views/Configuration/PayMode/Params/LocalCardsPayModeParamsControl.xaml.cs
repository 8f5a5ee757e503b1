/*
 * Code-behind for the WPF control defined in LocalCardsPayModeParamsControl.xaml, tied to
 * LocalCardsPayModeParamsViewModel by the attribute; its only logic is loading that markup.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.PayMode.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.PayMode.Params
{
    /// <summary>
    /// Interaction logic for LocalCardsPayModeParamsControl.xaml
    /// </summary>
    [ViewModelType(typeof (LocalCardsPayModeParamsViewModel))]
    public partial class LocalCardsPayModeParamsControl : UserControl
    {
        public LocalCardsPayModeParamsControl()
        {
            // Generated from the XAML, this builds the control's content, so named elements stay
            // null until the call returns.
            InitializeComponent();
        }
    }
}
