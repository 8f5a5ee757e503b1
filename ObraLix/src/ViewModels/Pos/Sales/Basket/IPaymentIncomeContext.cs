/*
 * Observable wrapper around a payment income that tracks and can request focus.
 */
using ObraLix.Models.Pos.Sales;

using LibCommonCs.Observable;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public interface IPaymentIncomeContext : IObservableObject
	{
		IPaymentIncome Income  { get; }
		bool           Focused { get; }

		void Focus();
	}
}
