using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.BankCardTerminal.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.BankCardTerminal.Params
{
    /// <summary>
    /// Параметры банковского терминала
    /// </summary>
    [ViewModelType(typeof(PBFParamsViewModel))]
    public partial class PBFParamsControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PBFParamsControl"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PBFParamsControl()
        {
            InitializeComponent();
        }
    }
}
