/*
 * Code-behind for the fuel pump configurator screen, linked by the attribute to
 * FuelPumpConfiguratorViewModel.
 */
using ObraLix.ViewModels.Configuration.FuelPump;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelPump
{
   [ViewModelType(typeof(FuelPumpConfiguratorViewModel))]
   public partial class FuelPumpConfiguratorView : GkScreenControl
   {
      public FuelPumpConfiguratorView()
      {
         // Loads the layout declared in the matching XAML.
         InitializeComponent();
      }
   }
}
