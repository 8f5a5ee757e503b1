/*
 * Popup content paired with FiscalRegSelectorViewModel. Layout and behavior come from the XAML and
 * the GkPopupContentControl base, since the constructor only loads the XAML.
 */
using ObraLix.ViewModels.Pos;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos
{
    /// <summary>
    /// Interaction logic for FiscalRegSelectorView.xaml
    /// </summary>
    [ViewModelType(typeof(FiscalRegSelectorViewModel))]
    public partial class FiscalRegSelectorView : GkPopupContentControl
    {
        public FiscalRegSelectorView()
        {
            InitializeComponent();
        }
    }
}
