/*
 * Declares the advanced Catel user control for a bank card sum return event, paired with
 * BankCardSumReturnEventInfoViewModel through ViewModelType.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    [ViewModelType(typeof(BankCardSumReturnEventInfoViewModel))]
    public partial class AdvancedBankCardSumReturnEventInfoView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AdvancedBankCardSumReturnEventInfoView()
        {
            // Builds the child controls declared in the matching XAML.
            InitializeComponent();
        }
    }
}
