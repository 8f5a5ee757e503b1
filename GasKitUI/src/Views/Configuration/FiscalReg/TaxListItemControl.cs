/*
 * Code-behind for a Catel user control that the attribute pairs with TaxListItemViewModel, so it
 * presents one tax list item.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FiscalReg;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.FiscalReg
{
    [ViewModelType(typeof(TaxListItemViewModel))]
    public partial class TaxListItemControl : UserControl
    {
        /// <summary>
        /// The constructor only loads the markup, so coverage skips it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public TaxListItemControl()
        {
            InitializeComponent();
        }
    }
}
