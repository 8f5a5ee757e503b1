using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Pos.Sales.Basket;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications
{
    /// <summary>
    /// Экран уведомления по заказу: запрос параметров (ПИН, номер карты, сумма бонусов, выбор видов оплаты, кнопки подтверждения).
    /// </summary>
    [ViewModelType(typeof(BasketNotificationViewModel))]
    public partial class BasketNotificationView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public BasketNotificationView()
        {
            InitializeComponent();
        }
    }
}
