/*
 * Code-behind for a XAML view tied by the ViewModelType attribute to
 * MessageNeedStartPumpParamViewModel; its constructor only loads the markup.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для MessageNeedStartPumpParamView.xaml
    /// </summary>
    [ViewModelType(typeof(MessageNeedStartPumpParamViewModel))]
    public partial class MessageNeedStartPumpParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public MessageNeedStartPumpParamView()
        {
            // Loads and connects the XAML content; code placed before it would find no controls.
            InitializeComponent();
        }
    }
}
