/*
 * Code-behind for the fuel tank configurator screen, whose attribute names
 * FuelTankConfiguratorViewModel as its view model.
 */
using ObraLix.ViewModels.Configuration.FuelTank;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelTank
{
   /// <summary>
   /// Interaction logic for FuelTankConfiguratorView.xaml
   /// </summary>
   [ViewModelType(typeof(FuelTankConfiguratorViewModel))]
   public partial class FuelTankConfiguratorView : GkScreenControl
   {
      public FuelTankConfiguratorView()
      {
         // Creates the elements defined in the XAML file.
         InitializeComponent();
      }
   }
}
