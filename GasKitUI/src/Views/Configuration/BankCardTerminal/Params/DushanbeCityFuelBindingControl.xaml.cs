using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// View template for <see cref="DushanbeCityFuelBindingViewModel"/>.
    /// </summary>
    [ViewModelType(typeof(DushanbeCityFuelBindingViewModel))]
    public partial class DushanbeCityFuelBindingControl
        : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DushanbeCityFuelBindingControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public DushanbeCityFuelBindingControl()
        {
            InitializeComponent();
        }
    }
}
