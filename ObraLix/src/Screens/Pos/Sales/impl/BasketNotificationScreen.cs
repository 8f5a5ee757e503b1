/*
 * Modal screen that shows a basket notification and hides itself once that notification is
 * cleared. The BasketProcessing it watches comes in as a screen parameter. OnOpen subscribes to
 * the notification's ValueChanged event and OnClose unsubscribes, so the two must stay paired.
 * Both leave CanClose and the can-open state at NotValidState.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using Catel.Data;

namespace ObraLix.Screens.Pos.Sales.impl
{
    public class BasketNotificationScreen : BlockedModalScreen, IBasketNotificationScreen, IModalScreen
    {
        /// <summary>
        /// Registered by string name rather than by lambda, so renaming the property does not
        /// rename this entry.
        /// </summary>
        public static readonly PropertyData BasketProcessingProperty = RegisterProperty( "BasketProcessing", typeof( IBasketProcessing ) );

        public BasketNotificationScreen( IGasKitNavigation GasKitNavigation, ILog Log )
            : base( GasKitNavigation, UiScreens.screen_OPERATOR_BASKETNOTIFICATION, Log )
        {
            SetCanOpen( (Result)GasKitBasicParts.ResCodes.NotValidState );
        }

        [ScreenParam( "BasketProcessing", true )]
        public IBasketProcessing BasketProcessing
        {
            get { return GetValue<IBasketProcessing>( BasketProcessingProperty ); }
            private set { SetValue( BasketProcessingProperty, value ); }
        }

        protected override void OnOpen()
        {
            base.OnOpen();

            // Without the parameter the screen opens without subscribing, and OnClose likewise
            // skips unsubscribing.
            if( BasketProcessing == null )
            {
                return;
            }

            CanClose = (Result)GasKitBasicParts.ResCodes.NotValidState;
            SetCanOpen( (Result)GasKitBasicParts.ResCodes.NotValidState );

            BasketProcessing.BasketNotification.ValueChanged += BasketNotificationsOnCollectionChanged;
        }

        protected override void OnClose()
        {
            if( BasketProcessing == null )
            {
                return;
            }

            BasketProcessing.BasketNotification.ValueChanged -= BasketNotificationsOnCollectionChanged;

            CanClose = (Result)GasKitBasicParts.ResCodes.NotValidState;
            SetCanOpen( (Result)GasKitBasicParts.ResCodes.NotValidState );
        }

        private void BasketNotificationsOnCollectionChanged( object Sender, System.EventArgs NotifyCollectionChangedEventArgs )
        {
            // Only a cleared notification hides the screen; a new non-null value leaves it open.
            if( BasketProcessing.BasketNotification.Value == null )
            {
                Hide();
            }
        }

        public bool BackWithParent()
        {
            return true;
        }
    }
}
