using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.TradeDisplay;

namespace GasKitUI.Views.Configuration.TradeDisplay
{
    /// <summary>
    /// Элемент списка дисплеев покупателя в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(TradeDisplayListItemViewModel))]
    public partial class TradeDisplayListItemControl
    {
        [ExcludeFromCodeCoverage]
        public TradeDisplayListItemControl()
        {
            InitializeComponent();
        }
    }
}
