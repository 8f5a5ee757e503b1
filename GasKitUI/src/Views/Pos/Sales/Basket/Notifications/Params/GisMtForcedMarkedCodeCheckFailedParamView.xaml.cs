/*
 * Basket notification parameter view whose code-behind only loads its XAML; ViewModelType names
 * GisMtForcedMarkedCodeCheckFailedParamViewModel as its view model.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
   [ViewModelType(typeof(GisMtForcedMarkedCodeCheckFailedParamViewModel))]
   public partial class GisMtForcedMarkedCodeCheckFailedParamView
   {
       #region Constructor
       /// <summary> Конструктор.</summary>
       [ExcludeFromCodeCoverage]
       public GisMtForcedMarkedCodeCheckFailedParamView()
       {
           // Declared elements exist only after this generated call.
           InitializeComponent();
       }
       #endregion
   }
}
