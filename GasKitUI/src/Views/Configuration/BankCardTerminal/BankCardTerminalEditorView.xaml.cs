using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.BankCardTerminal;

namespace GasKitUI.Views.Configuration.BankCardTerminal
{
    /// <summary>
    /// Редактор терминала банковских карт в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(BankCardTerminalEditorViewModel))]
    public partial class BankCardTerminalEditorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public BankCardTerminalEditorView()
        {
            InitializeComponent();
        }
    }
}
