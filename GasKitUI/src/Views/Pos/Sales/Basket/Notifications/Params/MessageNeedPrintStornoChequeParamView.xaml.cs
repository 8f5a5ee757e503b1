/*
 * Code-behind whose constructor just loads the XAML; the ViewModelType attribute pairs this view
 * with MessageNeedPrintStornoChequeParamViewModel.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для MessageNeedPrintStornoChequeParamView.xaml
    /// </summary>
    [ViewModelType(typeof(MessageNeedPrintStornoChequeParamViewModel))]
    public partial class MessageNeedPrintStornoChequeParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public MessageNeedPrintStornoChequeParamView()
        {
            // Creates the controls described in the XAML; anything the view must do after loading
            // goes below this call.
            InitializeComponent();
        }
    }
}
