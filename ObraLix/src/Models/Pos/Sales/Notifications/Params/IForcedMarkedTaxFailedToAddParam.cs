/*
 * Holds two TTaxSystem values, one for the basket and one for the goods, so a failed add can be
 * shown against both.
 */
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IForcedMarkedTaxFailedToAddParam: IParams {
		IValue<TTaxSystem> BasketFnsTaxSystem { get; }
		IValue<TTaxSystem> GoodFnsTaxSystem { get; }
	}
}
