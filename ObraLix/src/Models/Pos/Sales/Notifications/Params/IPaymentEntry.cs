/*
 * One payment line: its income id, the current pay sum and the maximum sum. SetPaySum takes a new
 * sum and returns a Result.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IPaymentEntry {
		Id<CPaymentIncome> PaymentIncomeId { get; }
		ISum PaySum { get; }
		ISum MaxSum { get; }
		Result SetPaySum(MeasureData<ISum> NewSumValue);
	}
}
