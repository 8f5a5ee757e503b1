using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyLitreFundTerminalOperationResult
	/// Параметры отображения окончательных результатов выполнения операции на терминале «Литройный Фонд».</summary>
	public interface ILitreFundTerminalOperationResultParam: IParams {
		IValue<Id<CPayModeToken>> PayModeToken { get; }
		IValue<Id<CFuelKind>> FuelKindId { get; }
		IVolume NewFuelVolume { get; }
		IVolume OldFuelVolume { get; }
		IValue<bool> IsStorno { get; }
		IValue<Result?> AuthResult { get; }
		IValue<string> Reply { get; }
	}
}
