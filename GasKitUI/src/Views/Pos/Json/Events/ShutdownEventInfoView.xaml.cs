/*
 * Partial code-behind for a XAML view linked by attribute to ShutdownEventInfoViewModel.
 */
using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof (ShutdownEventInfoViewModel))]
    public partial class ShutdownEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public ShutdownEventInfoView()
        {
            // Creates the XAML-declared content; no other setup runs here.
            InitializeComponent();
        }
    }
}
