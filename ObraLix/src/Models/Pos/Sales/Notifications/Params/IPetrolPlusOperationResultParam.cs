using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyPetrolPlusOperationResult
	/// Параметры отображения окончательных результатов выполнения операции на терминале «Петрол Плюс».</summary>
	public interface IPetrolPlusOperationResultParam: IParams {
		IValue<Id<CPayModeToken>> PayModeToken { get; }
		IValue<Id<CFuelKind>> FuelKind { get; }
		IVolume NewFuelVolume { get; }
		IVolume OldFuelVolume { get; }
		ISum NewMoneySum { get; }
		ISum OldMoneySum { get; }
		IValue<bool> IsStorno { get; }
		IValue<Result?> AuthResult { get; }
	}
}
