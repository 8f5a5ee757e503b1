/*
 * Code-behind for a WPF view paired with LocalProcessingCardsChooseCardNumberParamViewModel that
 * loads its XAML and lets a double-click on a list item confirm with OK.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Input;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Interaction logic for LocalProcessingCardsChooseCardNumberParamView.xaml
    /// </summary>
    [ViewModelType(typeof(LocalProcessingCardsChooseCardNumberParamViewModel))]
    public partial class LocalProcessingCardsChooseCardNumberParamView : GkControl
    {
        [ExcludeFromCodeCoverage]
        public LocalProcessingCardsChooseCardNumberParamView() {
            InitializeComponent();
        }

        /// <summary>
        /// Passes ButtonConfirmationOk to the view model's ConfirmNotificationButtons command, so a
        /// double-click confirms the notification.
        /// </summary>
        private void ListBoxItem_MouseDoubleClick(object Sender, MouseButtonEventArgs E)
        {
            var lVm = ViewModel as LocalProcessingCardsChooseCardNumberParamViewModel;
            // With no view model, or one of another type, the double-click is ignored.
            if (lVm == null)
                return;
            // Execute runs only when CanExecute accepts OK.
            if (lVm.ConfirmNotificationButtons.CanExecute(VelveTo.SalesManager.BasketManager.TSalesBasketNotifyConfirmButtons.ButtonConfirmationOk))
                lVm.ConfirmNotificationButtons.Execute(VelveTo.SalesManager.BasketManager.TSalesBasketNotifyConfirmButtons.ButtonConfirmationOk);

        }
    }
}
