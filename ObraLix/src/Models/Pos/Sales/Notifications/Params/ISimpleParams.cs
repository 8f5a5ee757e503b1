using VelveTo.SalesManager;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyConfirmButtons
	/// Параметры отображения простого оповещения с кнопками.</summary>
	public interface ISimpleParams: IParams {
		IValue<TNotificationMessageCodes> MessageCode { get; }
		IValue<bool?> IsWarning { get; }
		IValue<bool?> IsError { get; }
		IValue<bool?> IsQuestion { get; }
		IValue<bool?> IsConfirmation { get; }
	}
}
