/*
 * Holds a basket and is told when a payment income becomes active.
 */
using CoreCs.BaseTypes;

using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public interface IPaymentIncomeContextManager
	{
		IBasket Basket { get; }
		void    OnPaymentIncomeActivated(Id<CPaymentIncome> IncomeId);
	}
}
