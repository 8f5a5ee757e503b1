/*
 * Code-behind for the fuel pump editor screen; the attribute pairs it with
 * FuelPumpEditorViewModel.
 */
using ObraLix.ViewModels.Configuration.FuelPump;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelPump.Editor
{
    [ViewModelType(typeof(FuelPumpEditorViewModel))]
    public partial class FuelPumpEditorView : GkScreenControl
    {
        public FuelPumpEditorView()
        {
            // Loads the elements and bindings declared in the XAML.
            InitializeComponent();
        }
    }
}
