/*
 * Parameters for choosing the price of marked goods: the goods purchase id and the marked code as
 * observable values, plus the marked price.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IChooseForcedMarkedPriceParam: IParams {
		IValue<Id<CPurchase>> GoodsPurchaseId { get; }
		IValue<string> ForcedMarkedCode { get; }
		IPrice ForcedMarkedPrice { get; }
	}
}
