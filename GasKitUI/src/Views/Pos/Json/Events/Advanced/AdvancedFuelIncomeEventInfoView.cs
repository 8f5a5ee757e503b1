/*
 * Declares the advanced Catel user control for a fuel income event, paired with
 * FuelIncomeEventInfoViewModel through ViewModelType.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    [ViewModelType(typeof(FuelIncomeEventInfoViewModel))]
    public partial class AdvancedFuelIncomeEventInfoView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AdvancedFuelIncomeEventInfoView()
        {
            // Loads the layout defined in this partial class's XAML.
            InitializeComponent();
        }
    }
}
