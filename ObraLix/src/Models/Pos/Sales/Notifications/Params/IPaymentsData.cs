/*
 * One side of a cheque's payments: the total money sum, the bonus count and the payment entries,
 * each of which can be given a new sum.
 */
using System.Collections.ObjectModel;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IPaymentsData {
		ISum TotalMoneySum { get; }
		ISum BonusCount { get; }
		ObservableCollection<IPaymentEntry> PaymentSumList { get; }
	}
}
