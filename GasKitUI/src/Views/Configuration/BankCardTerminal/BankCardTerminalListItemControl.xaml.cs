using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.BankCardTerminal;

namespace GasKitUI.Views.Configuration.BankCardTerminal
{
    /// <summary>
    /// Элемент списка банковских терминалов в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BankCardTerminalListItemViewModel))]
    public partial class BankCardTerminalListItemControl
    {
        [ExcludeFromCodeCoverage]
        public BankCardTerminalListItemControl()
        {
            InitializeComponent();
        }
    }
}
