using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.TsTerminal;

namespace GasKitUI.Views.Configuration.TsTerminal
{
    /// <summary>
    /// Элемент списка терминалов ТС в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(TsTerminalListItemViewModel))]
    public partial class TsTerminalListItemControl
    {
        [ExcludeFromCodeCoverage]
        public TsTerminalListItemControl()
        {
            InitializeComponent();
        }
    }
}
