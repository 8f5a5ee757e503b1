/*
 * Adds a plain purchase id, not an observable one, to the common parameters.
 */
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IPurchaseTankLevelAlarmParams: IParams {
		Id<CPurchase> PurchaseId { get; }
	}
}
