/*
 * Chooses which card object represents the active payment mode. Every card it creates shares one
 * logger, the one returned by Duplicate with the SolroZoCards label.
 */
using Catel;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.factories
{
	public class SolroZoCardsFactory : ISolroZoCardsFactory
	{
		private readonly ILog m_Log;

		public SolroZoCardsFactory(
				ILog Log)
		{
			Argument.IsNotNull(() => Log);
			m_Log = Log.Duplicate("SolroZoCards");
		}

		public ICard Create(
				IBasket Basket,
				IActivePayMode ActivePayMode,
				IFuelKindsManager FuelKindsManager)
		{
			Argument.IsNotNull(() => ActivePayMode);
			// The local-cards flag is checked first and overrides the card type, so a local card
			// is created whatever SolroZoCardType holds.
			if(ActivePayMode.IsLocalCards.GetVal())
			{
				return new LocalCard(Basket, ActivePayMode, FuelKindsManager, m_Log);
			}
			switch (ActivePayMode.SolroZoCardType.GetVal())
			{
				case TSolroZoCardsTypes.SolroZoCardsTypeDiscount:
					return new DiscountCard(Basket, ActivePayMode, FuelKindsManager, m_Log);
				case TSolroZoCardsTypes.SolroZoCardsTypeFuelLimit:
					return new FuelFundCard(Basket, ActivePayMode, FuelKindsManager, m_Log);
				case TSolroZoCardsTypes.SolroZoCardsTypeMoneyFund:
					return new MoneyFundCard(Basket, ActivePayMode, FuelKindsManager, m_Log);
				// An undefined card type still produces a card: an account card.
				case TSolroZoCardsTypes.SolroZoCardsTypeUndefined:
					return new AccountCard(Basket, ActivePayMode, FuelKindsManager, m_Log);
				// Any other type value is logged as an error and null is returned. Callers must
				// therefore handle the case where no card is produced.
				default:
					Logs.Error(m_Log, "Не удалось создать информацию по карте. Неизвестрый тип: {0}",
							ActivePayMode.SolroZoCardType.GetVal());
					return null;
			}
		}
	}
}
