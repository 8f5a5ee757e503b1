/*
 * Holds the same members as the progress parameters of this operation, plus an authorization
 * Result and a reply text. AuthResult is nullable, so an absent result can be told apart from any
 * actual Result value.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IFuelBusinessSberbankOperationResultParam: IParams {
		IValue<Id<CPayModeToken>> PayModeToken { get; }
		ISum NewMoneySum { get; }
		ISum OldMoneySum { get; }
		IValue<bool> IsStorno { get; }
		IValue<Result?> AuthResult { get; }
		IValue<string> Reply { get; }
	}
}
