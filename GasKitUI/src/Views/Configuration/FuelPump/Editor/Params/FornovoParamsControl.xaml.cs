/*
 * Code-behind for a XAML user control whose attribute names FornovoParamsViewModel as its view
 * model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FuelPump.Params;

namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
    [ViewModelType(typeof(FornovoParamsViewModel))]
    public partial class FornovoParamsControl
    {
        [ExcludeFromCodeCoverage]
        public FornovoParamsControl()
        {
            // Builds the content declared in the XAML; without it the control is empty.
            InitializeComponent();
        }
    }
}
