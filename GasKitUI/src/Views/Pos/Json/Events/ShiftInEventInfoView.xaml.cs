/*
 * Code-behind for a XAML view that its attribute associates with ShiftInEventInfoViewModel.
 */
using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof (ShiftInEventInfoViewModel))]
    public partial class ShiftInEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public ShiftInEventInfoView()
        {
            // Instantiates the elements described in the XAML markup.
            InitializeComponent();
        }
    }
}
