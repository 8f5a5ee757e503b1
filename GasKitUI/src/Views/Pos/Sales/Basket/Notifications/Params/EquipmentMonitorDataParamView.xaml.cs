/*
 * XAML code-behind for a basket notification parameter view, tagged with
 * EquipmentMonitorDataParamViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
   [ViewModelType(typeof(EquipmentMonitorDataParamViewModel))]
   public partial class EquipmentMonitorDataParamView
   {
       #region Constructor
       /// <summary> Конструктор.</summary>
       [ExcludeFromCodeCoverage]
       public EquipmentMonitorDataParamView()
       {
           // Loads the generated markup; coverage tools skip this constructor.
           InitializeComponent();
       }
       #endregion
   }
}
