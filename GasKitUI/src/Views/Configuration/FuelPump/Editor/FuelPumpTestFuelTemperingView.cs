/*
 * Code-behind for a screen control that the attribute pairs with
 * FuelPumpTestFuelTemperingViewModel; all of its behaviour lives outside this class.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.Views.Common.Scripts;
using ObraLix.ViewModels.Configuration.FuelPump;
using LibCsBaseControls;
using LibCsBaseControls.Common;
namespace GasKitUI.Views.Configuration.FuelPump.Editor
{
    [ViewModelType(typeof (FuelPumpTestFuelTemperingViewModel))]
    public partial class FuelPumpTestFuelTemperingView:GkScreenControl
    {
        /// <summary>
        /// Left out of coverage because it only loads the markup.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FuelPumpTestFuelTemperingView()
        {
            InitializeComponent();
        }
    }
}
