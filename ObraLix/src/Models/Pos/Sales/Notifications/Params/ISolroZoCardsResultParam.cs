/*
 * Base for card result notifications, extended by the balance and purchases results: the card
 * number, nullable card type, nullable Result under the CoreCl alias, and the reply text.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using CoreCl=CoreCli.Result;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ISolroZoCardsResultParam: IParams {
		IValue<string> CardNumber { get; }
		IValue<TSolroZoCardsTypes?> CardType { get; }
		IValue<CoreCl?> Result { get; }
		IValue<string> ReplyText { get; }
	}
}
