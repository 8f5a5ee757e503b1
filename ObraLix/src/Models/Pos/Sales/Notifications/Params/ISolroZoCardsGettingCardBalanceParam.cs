/*
 * Adds the number of the card whose balance is being requested.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ISolroZoCardsGettingCardBalanceParam: IParams {
		IValue<string> CardNumber { get; }
	}
}
