using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// View template for <see cref="InpasParamsViewModel"/>.
    /// </summary>
    [ViewModelType(typeof(InpasParamsViewModel))]
    public partial class InpasParamsControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InpasParamsControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public InpasParamsControl()
        {
            InitializeComponent();
        }
    }
}
