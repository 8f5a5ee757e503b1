/*
 * Exposes a basket notification kind fixed to CorrectingDenied and wrapped in a DummyValue. Params
 * stays null because nothing assigns it.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;

namespace GasKitUI.ViewModels
{
	[ExcludeFromCodeCoverage]
	internal class DesignBasketNotificationViewModel
	{
		public IValue<BasketNotificationKinds> NotificationKind { get; private set; }
		public IValue<IParams> Params { get; private set; }


		public DesignBasketNotificationViewModel()
		{
			NotificationKind = new Helpers.DummyValue<BasketNotificationKinds>(BasketNotificationKinds.CorrectingDenied);
		}
	}
}
