/*
 * Presents a discount card for the active payment mode. It builds four helper objects from the
 * basket, the pay mode and the fuel kinds manager, then answers each property from one of them:
 * card identity and cash flag, purchase prices and discounts, bonus balances, and the fuel kind
 * name. The card creates these helpers itself, so it owns them and releases them together.
 */
using System;
using CoreCli.Log;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData;
using FuelInfo = ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData.FuelInfo;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData
{
	public class DiscountCard : IDiscountCard
	{
		private readonly ICardInfo m_CardInfo;
		private readonly IPurchasePriceInfo m_PurchasePriceInfo;
		private readonly IBonusInfo m_BonusInfo;
		private readonly FuelInfo m_FuelInfo;

		public DiscountCard(
				IBasket Basket,
				IActivePayMode ActivePayMode,
				IFuelKindsManager FuelKindsManager,
				ILog Log)
		{
			m_CardInfo = new CardInfo(ActivePayMode, Log);
			m_PurchasePriceInfo = new PurchasePriceInfo(Basket, Log);
			// Only the price helper gets an explicit Init call. It runs right after construction,
			// before any property can read its discounts or price.
			m_PurchasePriceInfo.Init();
			m_BonusInfo = new BonusInfo(Basket, ActivePayMode, Log);
			m_FuelInfo = new FuelInfo(Basket, FuelKindsManager, Log);
		}

		public IValue<string> CardNumber
		{
			get { return m_CardInfo.CardNumber; }
		}

		public IValue<bool> IsCash
		{
			get { return m_CardInfo.IsCash; }
		}

		public IDiscount PercentDiscount
		{
			get { return m_PurchasePriceInfo.PercentDiscount; }
		}

		public IPrice MoneyDiscount
		{
			get { return m_PurchasePriceInfo.MoneyDiscount; }
		}

		public IPrice Price
		{
			get { return m_PurchasePriceInfo.RealPrice; }
		}

		public IBonus TotalAvailableBonuses
		{
			get { return m_BonusInfo.TotalAvailableBonusCount; }
		}

		public ISum TotalBonusSum
		{
			get { return m_BonusInfo.TotalBonusSum; }
		}

		public IDiscount MaxBonusPercentToPay
		{
			get { return m_BonusInfo.MaxBonusPercentToPay; }
		}

		public IBonus AvailableBonuses
		{
			get { return m_BonusInfo.AvailableBonuses; }
		}

		public ISum AvailableBonusSum
		{
			get { return m_BonusInfo.AvailableBonusSum; }
		}

		public IValue<string> FuelKindName
		{
			get { return m_FuelInfo.FuelKindName; }
		}

		/// <summary>
		/// Releases all four helpers that the constructor created.
		/// </summary>
		public void Dispose()
		{
			m_CardInfo.Dispose();
			m_FuelInfo.Dispose();
			m_BonusInfo.Dispose();
			m_PurchasePriceInfo.Dispose();
		}
	}
}
