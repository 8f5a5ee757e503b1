using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FuelPump;

namespace GasKitUI.Views.Configuration.FuelPump
{
    /// <summary>
    /// Элемент списка ТРК в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(FuelPumpListItemViewModel))]
    public partial class FuelPumpListItemControl
    {
        [ExcludeFromCodeCoverage]
        public FuelPumpListItemControl()
        {
            InitializeComponent();
        }
    }
}
