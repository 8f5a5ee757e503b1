using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyBankCardAuthorizationProgress
	/// Параметры отображения обновлений статуса авторизации банковской карты.</summary>
	public interface IBankCardAuthorizationProgressParam: IBankCardParams {
		IValue<TBankCardAuthorizationProgressStates> ProgressState { get; }
		IValue<string> PinViewValue { get; }
	}
}
