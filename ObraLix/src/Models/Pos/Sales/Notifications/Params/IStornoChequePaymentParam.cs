/*
 * Pairs the payment data of the sale with the payment data of the storno.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IStornoChequePaymentParam: IParams {
		IPaymentsData SaleData { get; }
		IPaymentsData StornoData { get; }
	}
}
