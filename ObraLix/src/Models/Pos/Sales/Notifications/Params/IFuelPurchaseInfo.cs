/*
 * Order data of one fuel purchase: its id, ordered sum, ordered volume and base price.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IFuelPurchaseInfo {
		Id<CPurchase> PurchaseId { get; }
		ISum OrderSum { get; }
		IVolume OrderVolume { get; }
		IPrice OrderBasePrice { get; }
	}
}
