/*
 * Plain WPF user control with no ViewModelType attribute. Its constructor only loads the XAML
 * layout.
 */
using System.Windows.Controls;

namespace GasKitUI.Views.Pos.FiscalRegs
{
    /// <summary>
    /// Interaction logic for FiscalRegStateControl.xaml
    /// </summary>    
    public partial class FiscalRegStateControl : UserControl
    {
        public FiscalRegStateControl()
        {
            InitializeComponent();
        }
    }
}
