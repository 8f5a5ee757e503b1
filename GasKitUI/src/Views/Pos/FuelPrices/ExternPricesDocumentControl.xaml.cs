using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.FuelPrices;

namespace GasKitUI.Views.Pos.FuelPrices
{
    [ViewModelType(typeof(ExternPricesDocumentViewModel))]
    public partial class ExternPricesDocumentControl
    {
        [ExcludeFromCodeCoverage]
        public ExternPricesDocumentControl()
        {
            InitializeComponent();
        }
    }
}
