/*
 * Basket view model contract: the basket plus observable collections for payment incomes and bonus
 * incomes.
 */
using System.Collections.ObjectModel;

using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	internal interface IBasketViewModel
	{
		IBasket                                     Basket         { get; }
		ObservableCollection<IPaymentIncomeContext> PaymentIncomes { get; }
		ObservableCollection<IPaymentIncomeContext> BonusIncomes   { get; }
	}
}
