/*
 * Code-behind of a XAML view declared with the bank card terminal manager view model type; its
 * constructor only loads the markup.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.BankCardTerminal;

namespace GasKitUI.Views.Pos.BankCardTerminal
{
    [ViewModelTypeAttribute(typeof(BankCardTerminalManagerViewModel))]
    public partial class BankCardTerminalManagerView
    {
        [ExcludeFromCodeCoverage]
        public BankCardTerminalManagerView()
        {
            // Builds the view from its XAML markup.
            InitializeComponent();
        }
    }
}
