/*
 * Code-behind for a XAML view that the ViewModelType attribute pairs with
 * SumFuelFillingEventInfoViewModel.
 */
using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof (SumFuelFillingEventInfoViewModel))]
    public partial class SumFuelFillingEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public SumFuelFillingEventInfoView()
        {
            // Loads the controls declared in the companion markup file.
            InitializeComponent();
        }
    }
}
