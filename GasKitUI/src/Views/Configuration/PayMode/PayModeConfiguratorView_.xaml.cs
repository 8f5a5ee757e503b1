/*
 * Code-behind for the pay mode configurator screen, tied by the attribute to
 * PayModeConfiguratorViewModel.
 */
using ObraLix.ViewModels.Configuration.PayMode;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.PayMode
{
   [ViewModelType(typeof(PayModeConfiguratorViewModel))]
   public partial class PayModeConfiguratorView : GkScreenControl
   {
      public PayModeConfiguratorView()
      {
         // Loads the layout defined in the XAML.
         InitializeComponent();
      }
   }
}
