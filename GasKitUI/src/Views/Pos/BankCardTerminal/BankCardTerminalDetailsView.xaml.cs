/*
 * Code-behind of a XAML view declared with the bank card terminal details view model type; its
 * constructor only loads the markup.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.BankCardTerminal;

namespace GasKitUI.Views.Pos.BankCardTerminal
{
    [ViewModelTypeAttribute(typeof(BankCardTerminalDetailsViewModel))]
    public partial class BankCardTerminalDetailsView
    {
        [ExcludeFromCodeCoverage]
        public BankCardTerminalDetailsView()
        {
            // Builds the view from its XAML markup.
            InitializeComponent();
        }
    }
}
