/*
 * Adds the card number, as an observable string, to the common parameters.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ICardReadingExpiredParam: IParams {
		IValue<string> CardNumber { get; }
	}
}
