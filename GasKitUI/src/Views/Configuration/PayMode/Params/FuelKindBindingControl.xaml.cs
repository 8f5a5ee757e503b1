/*
 * Code-behind for the fuel kind binding panel, a Catel UserControl whose attribute names
 * FuelKindBindingViewModel; the constructor only loads its XAML.
 */
using ObraLix.ViewModels.Configuration.PayMode.Params;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.PayMode.Params
{
   /// <summary>
   /// Interaction logic for FuelKindBindingControl.xaml
   /// </summary>
   [ViewModelType(typeof(FuelKindBindingViewModel))]
   public partial class FuelKindBindingControl : UserControl
   {
      public FuelKindBindingControl()
      {
         InitializeComponent();
      }
   }
}
