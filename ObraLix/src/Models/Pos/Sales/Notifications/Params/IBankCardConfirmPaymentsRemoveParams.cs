using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyBankCardConfirmPaymentsRemove
	/// Параметры отображения подтверждения удаления оплат по банковской карте.</summary>
	public interface IBankCardConfirmPaymentsRemoveParams: IParams {
		ObservableCollection<Id<CBankCardTerminal>> BankCardTerminals { get; }
		IValue<Id<CPayMode>> PayModeId { get; }
	}
}
