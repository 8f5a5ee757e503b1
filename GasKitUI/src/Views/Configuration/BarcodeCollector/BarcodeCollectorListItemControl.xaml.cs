using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.BarcodeCollector;

namespace GasKitUI.Views.Configuration.BarcodeCollector
{
    /// <summary>
    /// Элемент списка сборщиков штрихкодов в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BarcodeCollectorListItemViewModel))]
    public partial class BarcodeCollectorListItemControl
    {
        [ExcludeFromCodeCoverage]
        public BarcodeCollectorListItemControl()
        {
            InitializeComponent();
        }
    }
}
