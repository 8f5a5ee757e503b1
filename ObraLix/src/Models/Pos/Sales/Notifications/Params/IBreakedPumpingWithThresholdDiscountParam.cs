/*
 * Names one purchase by an observable id and holds a money sum as a plain ISum.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IBreakedPumpingWithThresholdDiscountParam: IParams {
		IValue<Id<CPurchase>> PurchaseId { get; }
		ISum MoneySum { get; }
	}
}
