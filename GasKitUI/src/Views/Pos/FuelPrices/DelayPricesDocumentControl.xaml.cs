/*
 * Code-behind for the delayed-prices document control, a Catel UserControl whose constructor only
 * loads the markup; the attribute names DelayPricesDocumentViewModel as its view model.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.FuelPrices;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Pos.FuelPrices
{
    [ViewModelType(typeof(DelayPricesDocumentViewModel))]
    public partial class DelayPricesDocumentControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public DelayPricesDocumentControl()
        {
            this.InitializeComponent();
        }
    }
}
