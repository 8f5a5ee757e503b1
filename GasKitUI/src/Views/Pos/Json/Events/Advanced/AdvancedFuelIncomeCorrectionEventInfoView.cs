/*
 * Declares the advanced Catel user control for a fuel income correction event, paired with
 * FuelIncomeCorrectionEventInfoViewModel through ViewModelType.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    [ViewModelType(typeof(FuelIncomeCorrectionEventInfoViewModel))]
    public partial class AdvancedFuelIncomeCorrectionEventInfoView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AdvancedFuelIncomeCorrectionEventInfoView()
        {
            // Builds the controls declared in the matching XAML.
            InitializeComponent();
        }
    }
}
