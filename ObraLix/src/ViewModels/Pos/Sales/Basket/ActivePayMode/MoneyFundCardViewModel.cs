/*
 * Exposes a money-fund card to the view by returning the wrapped card's own value objects. It
 * combines the price and discount values also found on discount cards with the available amount
 * and restriction flag found on fuel-limit cards.
 */
using Catel;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode
{
	public class MoneyFundCardViewModel : GkViewModelBase
	{
		private readonly IMoneyFundCard m_MoneyFundCard;

		public MoneyFundCardViewModel(
				IMoneyFundCard MoneyFundCard)
		{
			m_MoneyFundCard = MoneyFundCard;
			// Catel's check throws ArgumentNullException for a null card, so a constructed view
			// model always wraps a real card.
			Argument.IsNotNull(() => MoneyFundCard);
		}

		public IValue<string> CardNumber
		{
			get { return m_MoneyFundCard.CardNumber; }
		}

		public IValue<bool> IsCash
		{
			get { return m_MoneyFundCard.IsCash; }
		}

		public IValue<string> GncGroupName
		{
			get { return m_MoneyFundCard.GncGroupName; }
		}

		public IDiscount PercentDiscount
		{
			get { return m_MoneyFundCard.PercentDiscount; }
		}

		public IPrice MoneyDiscount
		{
			get { return m_MoneyFundCard.MoneyDiscount; }
		}

		public IPrice Price
		{
			get { return m_MoneyFundCard.Price; }
		}

		public IQuantity AmountAvailable
		{
			get { return m_MoneyFundCard.AmountAvailable; }
		}

		public IValue<bool> IsRestricted
		{
			get { return m_MoneyFundCard.IsRestricted; }
		}

		public IValue<string> FuelKindName
		{
			get { return m_MoneyFundCard.FuelKindName; }
		}
	}
}
