/*
 * Adds the observable id of the purchase that the pump restart concerns.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IPumpReStartWhenFullTParam: IParams {
		IValue<Id<CPurchase>> PurchaseId { get; }
	}
}
