using ObraLix.ViewModels.Configuration.PayMode.Params;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.PayMode.Params
{
   /// <summary>
   /// Interaction logic for DepartmentBindingControl.xaml
   /// </summary>
   [ViewModelType(typeof(DepartmentBindingViewModel))]
   public partial class DepartmentBindingControl : UserControl
   {
      public DepartmentBindingControl()
      {
         InitializeComponent();
      }
   }
}
