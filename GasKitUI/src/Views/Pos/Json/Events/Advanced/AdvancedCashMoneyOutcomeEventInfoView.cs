/*
 * Declares the advanced Catel user control for a cash money outcome event, paired with
 * CashMoneyOutcomeEventInfoViewModel through ViewModelType.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    [ViewModelType(typeof(CashMoneyOutcomeEventInfoViewModel))]
    public partial class AdvancedCashMoneyOutcomeEventInfoView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AdvancedCashMoneyOutcomeEventInfoView()
        {
            // Loads the layout defined in the matching XAML.
            InitializeComponent();
        }
    }
}
