/*
 * Adds one observable purchase id, RequestPurchaseId, to the common notification parameters.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ICheckingForcedMarkedCodeParam: IParams {
		IValue<Id<CPurchase>> RequestPurchaseId { get; }
	}
}
