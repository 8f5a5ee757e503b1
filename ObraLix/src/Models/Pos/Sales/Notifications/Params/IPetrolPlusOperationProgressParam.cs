using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyPetrolPlusOperationProgress
	/// Параметры отображения обновлений статуса операции, выполняемой с использованием терминала «Петрол Плюс».</summary>
	public interface IPetrolPlusOperationProgressParam: IParams {
		IValue<Id<CPayModeToken>> PayModeToken { get; }
		IValue<Id<CFuelKind>> FuelKind { get; }
		IVolume NewFuelVolume { get; }
		IVolume OldFuelVolume { get; }
		ISum NewMoneySum { get; }
		ISum OldMoneySum { get; }
		IValue<bool> IsStorno { get; }
	}
}
