/*
 * Adds the observable id of the purchase that is under a GisMt check.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IGisMtForcedMarkedCodeCheckingParam: IParams {
		IValue<Id<CPurchase>> PurchaseId { get; }
	}
}
