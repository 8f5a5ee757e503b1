/*
 * Abstract base for notification parameter objects that wrap a basket notification and refresh
 * themselves from basket notification data. The constructor checks its arguments, builds a log
 * prefix from the notification id, stores the notification and then applies the initial data
 * through Update. Update ignores null input, hands the copying to the subclass's UpdateImpl and
 * then raises Updated.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
	// ================================================================================

	public abstract class ParamsBase : IParams
	{
		// --------------------------------------------------------------------------------

		protected ParamsBase( IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log )
		{
			Catel.Argument.IsNotNull( "Notification", Notification );
			Catel.Argument.IsNotNull( "GkBasketNotification", GkBasketNotification );
			Catel.Argument.IsNotNull( "Log", Log );

			// Prefix and Log are set before Update runs, so UpdateImpl can use them during
			// construction.
			Prefix = Notification.NotificationId.Value.ToPrefix( "Notification" ).Build();
			this.Log = Log;

			this.Notification = Notification;
			// UpdateImpl runs here before any derived constructor body, so it must not rely on
			// fields that body sets.
			Update( GkBasketNotification );
		}
		
		// --------------------------------------------------------------------------------

		protected ILog Log { get; private set; }
		protected Prefix Prefix { get; private set; }
		public IBasketNotification Notification { get; private set; }
		public IBasket Basket { get { return Notification.Basket;} }
		public IValue<Id<CMisc>> NotificationId { get { return Notification.NotificationId; } }

		// --------------------------------------------------------------------------------

		public event EventHandler<EventArgs> Updated = delegate { };

		public void Update( IGkBasketNotifications GkBasketNotification )
		{
			// A null argument means nothing to apply, so Updated is not raised either.
			if( GkBasketNotification == null ) return;

			UpdateImpl( GkBasketNotification );

			OnUpdated();
		}

		protected abstract void UpdateImpl( IGkBasketNotifications GkBasketNotification );

		protected virtual void OnUpdated()
		{
			// Updated starts with an empty delegate, so this call does not throw when nobody has
			// subscribed.
			Updated( this, EventArgs.Empty );
		}

		// --------------------------------------------------------------------------------

	}

	// ================================================================================
}
