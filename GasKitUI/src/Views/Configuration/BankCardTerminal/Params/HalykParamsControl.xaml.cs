using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// View template for <see cref="HalykParamsViewModel"/>.
    /// </summary>
    [ViewModelType(typeof(HalykParamsViewModel))]
    public partial class HalykParamsControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HalykParamsControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public HalykParamsControl()
        {
            InitializeComponent();
        }
    }
}
