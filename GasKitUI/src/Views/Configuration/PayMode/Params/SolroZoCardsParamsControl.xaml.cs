/*
 * Code-behind for the SolroZo cards parameters panel, a Catel UserControl linked by the attribute
 * to SolroZoCardsParamsViewModel.
 */
using ObraLix.ViewModels.Configuration.PayMode.Params;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.PayMode.Params
{
   /// <summary>
   /// Interaction logic for SolroZoCardsParamsControl.xaml
   /// </summary>
   [ViewModelType(typeof(SolroZoCardsParamsViewModel))]
	public partial class SolroZoCardsParamsControl : UserControl
   {
      public SolroZoCardsParamsControl()
      {
         // Builds the elements declared in the XAML.
         this.InitializeComponent();
      }
   }
}
