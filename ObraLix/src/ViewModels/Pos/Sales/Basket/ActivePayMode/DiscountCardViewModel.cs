/*
 * Exposes a discount card's values to the view. Each property returns the same value object the
 * wrapped card holds, so the view binds directly to the card's own values.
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
	public class DiscountCardViewModel : GkViewModelBase
	{
		private readonly IDiscountCard m_DiscountCard;

		public DiscountCardViewModel(
				IDiscountCard DiscountCard)
		{
			m_DiscountCard = DiscountCard;

			// Catel's Argument.IsNotNull throws ArgumentNullException when no card is given.
			// Construction then fails at once rather than leaving every getter to hit a null field
			// later.
			Argument.IsNotNull(() => DiscountCard);
		}

		public IValue<string> CardNumber
		{
			get { return m_DiscountCard.CardNumber; }
		}

		public IValue<bool> IsCash
		{
			get { return m_DiscountCard.IsCash; }
		}

		public IDiscount PercentDiscount
		{
			get { return m_DiscountCard.PercentDiscount; }
		}

		public IPrice MoneyDiscount
		{
			get { return m_DiscountCard.MoneyDiscount; }
		}

		public IPrice Price
		{
			get { return m_DiscountCard.Price; }
		}

		public IBonus TotalAvailableBonuses
		{
			get { return m_DiscountCard.TotalAvailableBonuses; }
		}

		public ISum TotalBonusSum
		{
			get { return m_DiscountCard.TotalBonusSum; }
		}

		public IBonus AvailableBonuses
		{
			get { return m_DiscountCard.AvailableBonuses; }
		}

		public ISum AvailableBonusSum
		{
			get { return m_DiscountCard.AvailableBonusSum; }
		}

		public IDiscount MaxBonusPercentToPay
		{
			get { return m_DiscountCard.MaxBonusPercentToPay; }
		}

		public IValue<string> FuelKindName
		{
			get { return m_DiscountCard.FuelKindName; }
		}
	}
}
