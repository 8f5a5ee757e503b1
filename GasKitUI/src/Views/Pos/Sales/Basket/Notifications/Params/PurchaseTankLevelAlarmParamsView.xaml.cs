/*
 * Code-behind for a XAML view whose constructor only loads markup; the ViewModelType attribute
 * names PurchaseTankLevelAlarmParamsViewModel as its view model type.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для PurchaseTankLevelAlarmParamsView.xaml
    /// </summary>
    [ViewModelType(typeof(PurchaseTankLevelAlarmParamsViewModel))]
    public partial class PurchaseTankLevelAlarmParamsView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public PurchaseTankLevelAlarmParamsView()
        {
            // Loads and wires the XAML element tree; without it the view renders nothing.
            InitializeComponent();
        }
    }
}
