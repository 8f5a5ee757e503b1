/*
 * Holds the old and new pay mode ids as plain values rather than observables.
 */
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IResetBasketPaymentsParam: IParams {
		Id<CPayMode> OldPayMode { get; }
		Id<CPayMode> NewPayMode { get; }
	}
}
