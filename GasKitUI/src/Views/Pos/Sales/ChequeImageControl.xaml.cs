/*
 * Plain user control with no view model attribute; construction only loads its XAML-declared
 * layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace GasKitUI.Views.Pos.Sales
{
    public partial class ChequeImageControl : UserControl
    {
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public ChequeImageControl()
        {
            this.InitializeComponent();
        }
    }
}
