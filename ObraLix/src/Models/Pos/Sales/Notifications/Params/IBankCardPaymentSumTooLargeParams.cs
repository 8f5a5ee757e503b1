/*
 * Carries the bank card payment sum and the basket sum so the two can be compared.
 */
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IBankCardPaymentSumTooLargeParams: IParams {
		ISum PaymentSum { get; }
		ISum BasketSum { get; }
	}
}
