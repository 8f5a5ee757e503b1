using ObraLix.ViewModels.Configuration.PayMode;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.PayMode
{
   /// <summary>
   /// Interaction logic for ActivationCardNumberMaskControl.xaml
   /// </summary>
   [ViewModelType(typeof(ActivationCardNumberMaskViewModel))]
   public partial class ActivationCardNumberMaskControl : UserControl
   {
      public ActivationCardNumberMaskControl()
      {
         InitializeComponent();
      }
   }
}
