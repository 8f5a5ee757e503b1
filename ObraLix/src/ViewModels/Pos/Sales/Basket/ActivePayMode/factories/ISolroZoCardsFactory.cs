/*
 * Builds an ICard from a basket, active pay mode and fuel kinds manager.
 */
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.factories
{
	public interface ISolroZoCardsFactory
	{
		ICard Create(IBasket Basket, IActivePayMode ActivePayMode, IFuelKindsManager FuelKindsManager);
	}
}
