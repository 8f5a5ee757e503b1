/*
 * Ties the global back action on the basket notification view to the view model's Back command. On
 * each update the trigger is rebuilt, given a custom action, and closed in a using block.
 */
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Sales.Basket.Notifications;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket;
using System.Windows;
using System.Windows.Controls;

using CoreCli.Log;

namespace GasKitUI.KeyboardNavigation.Handlers {
    internal class BasketNotificationHandler : GasKitNavigationHandler<BasketNotificationView, BasketNotificationViewModel> {
        public BasketNotificationHandler( IGasKitHotKeysManager HotKeysManager, ILog Log ) : base( HotKeysManager, Log ) { }

        protected override void DoUpdate( IGasKitHotKeysManager HotKeysManager ) {
            RegisterBackTrigger();
        }

        #region Triggers
        private void RegisterBackTrigger() {
            using ( var trigger = NewTriggerAdder("Back").ForAction( TUserActions.UAGlobalBack, false).WithNoHint().Build() ) {
                trigger.DoCustomAction( OnBack );
            }
        }

        private bool OnBack( BasketNotificationView View, BasketNotificationViewModel ViewModel, FrameworkElement FocusedElement ) {
            // Returns false and skips Back while a TextBox holds focus, and returns true only
            // after Back has run.
            if ( FocusedElement is TextBox ) { return false; }

            ViewModel.Back.Execute();
            return true;
        }
        #endregion Triggers
    }
}
