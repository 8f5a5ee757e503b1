using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyBankCardAuthorizationResult
	/// Параметры отображения результата авторизации банковской карты.</summary>
	public interface IBankCardAuthorizationResultParam: IBankCardParams {
		IValue<Result> Result { get; }
		IValue<string> Reply { get; }
		IValue<bool> IsLongReply { get; }
	}
}
