/*
 * PIN request for a card: the card number, last nullable Result, pay mode token, remaining
 * attempts and the PIN entered so far. SetPin takes a new PIN and returns a Result.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ISolroZoCardsNeedPinCodeParam: IParams {
		IValue<string> CardNumber { get; }
		IValue<Result?> LastResult { get; }
		IValue<Id<CPayModeToken>> PayModeToken { get; }
		IValue<uint> RestAttempts { get; }
		IValue<string> EnteredPin { get; }

		Result SetPin(string NewPin);
	}
}
