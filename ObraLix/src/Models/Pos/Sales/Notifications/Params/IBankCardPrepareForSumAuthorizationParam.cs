/*
 * Extends the bank card parameters with the observable id of a bank card terminal.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IBankCardPrepareForSumAuthorizationParam: IBankCardParams {
		IValue<Id<CBankCardTerminal>> BankCardTerminalId { get; }
	}
}
