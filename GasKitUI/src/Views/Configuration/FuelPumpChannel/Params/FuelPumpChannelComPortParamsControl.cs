/*
 * Code-behind for a user control for fuel pump channel COM-port parameters.
 */
using System.Windows.Controls;

namespace GasKitUI.Views.Configuration.FuelPumpChannel.Params
{
    public partial class FuelPumpChannelComPortParamsControl : UserControl
    {
        /// <summary>
        /// Only loads the markup.
        /// </summary>
        public FuelPumpChannelComPortParamsControl()
        {
            InitializeComponent();
        }
    }
}
