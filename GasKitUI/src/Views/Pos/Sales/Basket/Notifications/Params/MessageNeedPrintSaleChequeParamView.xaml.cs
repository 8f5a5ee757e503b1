/*
 * Code-behind for a XAML view that only loads its markup and, through the ViewModelType attribute,
 * names MessageNeedPrintSaleChequeParamViewModel as its view model type.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для MessageNeedPrintSaleChequeParamView.xaml
    /// </summary>
    [ViewModelType(typeof(MessageNeedPrintSaleChequeParamViewModel))]
    public partial class MessageNeedPrintSaleChequeParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public MessageNeedPrintSaleChequeParamView()
        {
            // The markup-generated loader; removing it leaves the view empty.
            InitializeComponent();
        }
    }
}
