/*
 * Code-behind of a XAML control for one entry in a bank card terminal list; its constructor only
 * loads the markup.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.BankCardTerminal;

namespace GasKitUI.Views.Pos.BankCardTerminal
{
    [ViewModelTypeAttribute(typeof(BankCardTerminalListItemViewModel))]
    public partial class BankCardTerminalListItemControl
    {
        [ExcludeFromCodeCoverage]
        public BankCardTerminalListItemControl()
        {
            // Builds the control from its XAML markup.
            InitializeComponent();
        }
    }
}
