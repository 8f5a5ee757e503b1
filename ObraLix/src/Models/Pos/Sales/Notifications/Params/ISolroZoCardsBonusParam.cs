/*
 * Bonus payment entry for a card: the card number, maximum bonus count, remaining attempts and
 * last nullable Result, plus the entered PIN, entered bonus count, bonus price and entered bonus
 * sum. SetBonusCount and SetPin each take new input and return a Result.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ISolroZoCardsBonusParam: IParams {
		IValue<string> CardNumber { get; }
		ISum MaxBonusCount { get; }
		IValue<uint> RestAttempts { get; }
		IValue<string> EnteredPin { get; }
		ISum EnteredBonusCount { get; }
		IPrice BonusPrice { get; }
		ISum EnteredBonusSum { get; }
		IValue<Result?> LastResult { get; }
		Result SetBonusCount(MeasureData<ISum> NewBonusCount);
		Result SetPin(string NewPin);
	}
}
