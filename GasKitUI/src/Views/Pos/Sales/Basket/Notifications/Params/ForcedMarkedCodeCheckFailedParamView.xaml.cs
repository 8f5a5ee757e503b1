/*
 * Code-behind whose constructor only loads the XAML of a basket notification parameter view tagged
 * with ForcedMarkedCodeCheckFailedParamViewModel.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
   [ViewModelType(typeof(ForcedMarkedCodeCheckFailedParamViewModel))]
   public partial class ForcedMarkedCodeCheckFailedParamView
   {
       #region Constructor
       /// <summary> Конструктор.</summary>
       [ExcludeFromCodeCoverage]
       public ForcedMarkedCodeCheckFailedParamView()
       {
           // Generated from the paired XAML; creates the elements it declares.
           InitializeComponent();
       }
       #endregion
   }
}
