using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// View template for <see cref="KaspiPayParamsViewModel"/>.
    /// </summary>
    [ViewModelType(typeof(KaspiPayParamsViewModel))]
    public partial class KaspiPayParamsControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="KaspiPayParamsControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public KaspiPayParamsControl()
        {
            InitializeComponent();
        }
    }
}
