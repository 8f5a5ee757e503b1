/*
 * Adds the observable RequestPurchaseId of one purchase to the common notification parameters.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IForcedMarkedRequestParam: IParams {
		IValue<Id<CPurchase>> RequestPurchaseId { get; }
	}
}
