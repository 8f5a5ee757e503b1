using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyLitreFundTerminalOperationProgress
	/// Параметры отображения обновлений статуса операции, выполняемой с использованием терминала «Литройный Фонд».</summary>
	public interface ILitreFundTerminalOperationProgressParam: IParams {
		IValue<Id<CPayModeToken>> PayModeToken { get; }
		IValue<Id<CFuelKind>> FuelKindId { get; }
		IVolume NewFuelVolume { get; }
		IVolume OldFuelVolume { get; }
		IValue<bool> IsStorno { get; }
	}
}
