/*
 * Holds one payment income with a focus flag; Focus sets the flag and raises a change notification
 * for the Focused property.
 */
using Catel;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	/// <summary>
	/// Контекст прихода.
	/// </summary>
	internal class PaymentIncomeContext : ObservableObjectBase, IPaymentIncomeContext
	{
		public PaymentIncomeContext(IPaymentIncome Income)
		{
			this.Income = Income;
		}

		public IPaymentIncome Income { get; private set; }

		/// <summary>
		/// Приход получил фокус ввода.
		/// </summary>
		public bool Focused { get; private set; }

		public void Focus()
		{
			Focused = true;
			// The notification is raised on every call, even when the flag is already true;
			// nothing in this class resets it.
			RaisePropertyChanged("Focused");
		}
	}
}
