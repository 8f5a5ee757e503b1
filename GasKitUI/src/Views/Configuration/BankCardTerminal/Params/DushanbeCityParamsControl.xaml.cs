using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// View template for <see cref="DushanbeCityParamsViewModel"/>.
    /// </summary>
    [ViewModelType(typeof(DushanbeCityParamsViewModel))]
    public partial class DushanbeCityParamsControl
        : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DushanbeCityParamsControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public DushanbeCityParamsControl()
        {
            InitializeComponent();
        }
    }
}
