/*
 * XAML code-behind for a basket notification parameter view bound by ViewModelType to
 * LitreFundTerminalOperationResultParamViewModel; it holds no logic beyond loading markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
   [ViewModelType(typeof(LitreFundTerminalOperationResultParamViewModel))]
   public partial class LitreFundTerminalOperationResultParamView
   {
       #region Constructor
       /// <summary> Конструктор.</summary>
       [ExcludeFromCodeCoverage]
       public LitreFundTerminalOperationResultParamView()
       {
           // Generated loader for the paired XAML.
           InitializeComponent();
       }
       #endregion
   }
}
