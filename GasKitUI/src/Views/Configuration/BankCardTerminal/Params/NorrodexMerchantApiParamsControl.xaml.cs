using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// View template for <see cref="NorrodexMerchantApiParamsViewModel"/>.
    /// </summary>
    [ViewModelType(typeof(NorrodexMerchantApiParamsViewModel))]
    public partial class NorrodexMerchantApiParamsControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NorrodexMerchantApiParamsControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public NorrodexMerchantApiParamsControl()
        {
            InitializeComponent();
        }
    }
}
