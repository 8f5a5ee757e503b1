using System.Linq;
using Catel;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	/// <summary>
	/// Менеджер контекстов приходов.
	/// </summary>
	internal class PaymentIncomeContextManager : IPaymentIncomeContextManager
	{
		private readonly IBasketViewModel m_BasketViewModel;

		public PaymentIncomeContextManager(IBasketViewModel BasketViewModel)
		{
			Argument.IsNotNull("BasketViewModel", BasketViewModel);

			m_BasketViewModel = BasketViewModel;
		}

		public IBasket Basket { get { return m_BasketViewModel.Basket; } }

		/// <summary>
		/// Обработчик события активации нового прихода по операции (оплата или бонус).
		/// </summary>
		/// <param name="IncomeId">Активированный приход.</param>
		public void OnPaymentIncomeActivated(Id<CPaymentIncome> IncomeId)
		{
			var requiredIncome =
				m_BasketViewModel.PaymentIncomes
					.Union(m_BasketViewModel.BonusIncomes)
					.FirstOrDefault(t => t.Income.ActivePaymentId == IncomeId);

			if (requiredIncome != null)
			{
				requiredIncome.Focus();
			}
		}
	}
}
