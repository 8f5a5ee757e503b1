using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// View template for <see cref="PetrolPlusParamsViewModel"/>.
    /// </summary>
    [ViewModelType(typeof(PetrolPlusParamsViewModel))]
    public partial class PetrolPlusParamsControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PetrolPlusParamsControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PetrolPlusParamsControl()
        {
            InitializeComponent();
        }
    }
}
