using System.Collections.ObjectModel;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	/// <summary>
	/// Тип оповещения TSalesBasketNotifyLocalProcessingCardsChooseCardNumber
	/// Параметры отображения запроса номера карты дисконтной программы.</summary>
	public interface ILocalProcessingCardsChooseCardNumberParam: IParams {
		ObservableCollection<Id<CLocalCardsGroup>> CardGroupsWhiteList { get; }
		ObservableCollection<Id<CLocalCardsGroup>> CardGroupsBlackList { get; }
	}
}
