/*
 * Declares the advanced Catel user control for a bank card terminal sum authorization event,
 * paired with BankCardTerminalSumAuthorizeEventInfoViewModel through ViewModelType.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    [ViewModelType(typeof(BankCardTerminalSumAuthorizeEventInfoViewModel))]
    public partial class AdvancedBankCardTerminalSumAuthorizeEventInfoView : UserControl
    {
        /// <summary>
        /// Left out of coverage because it only builds UI.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public AdvancedBankCardTerminalSumAuthorizeEventInfoView()
        {
            InitializeComponent();
        }
    }
}
