using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyPayModesMultiSelect
	/// Параметры отображения подтверждения/выбора из списка формы оплаты, которая будет установлена для корзины.</summary>
	public interface IPayModesMultiSelectParam: IParams {
		ObservableCollection<Id<CPayMode>> PayModes { get; }
		IValue<Id<CPayMode>> FocusedPayMode { get; }
	}
}
