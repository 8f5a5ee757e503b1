/*
 * Declares the advanced Catel user control for a change coin fund income event, paired with
 * ChangeCoinFundIncomeEventInfoViewModel through ViewModelType.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    [ViewModelType(typeof(ChangeCoinFundIncomeEventInfoViewModel))]
    public partial class AdvancedChangeCoinFundIncomeEventInfoView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AdvancedChangeCoinFundIncomeEventInfoView()
        {
            // Builds the controls declared in this partial class's XAML.
            InitializeComponent();
        }
    }
}
