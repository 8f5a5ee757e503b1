using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.BankCardTerminal;

namespace GasKitUI.Views.Configuration.BankCardTerminal
{
    /// <summary>
    /// Список терминалов банковских карт в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BankCardTerminalConfiguratorViewModel))]
    public partial class BankCardTerminalConfiguratorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public BankCardTerminalConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
