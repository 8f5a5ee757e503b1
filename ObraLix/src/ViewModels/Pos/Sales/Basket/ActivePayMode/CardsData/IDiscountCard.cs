/*
 * Read-only discount card data: card number and cash flag, discounts as percent or money, price,
 * bonus balances and fuel kind name.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData
{
	public interface IDiscountCard : ICard
	{
		IValue<string>   CardNumber          { get; }
		IValue<bool>     IsCash              { get; }
		IDiscount        PercentDiscount     { get; }
		IPrice           MoneyDiscount       { get; }
		IPrice           Price               { get; }
		/// <summary>
		/// Bonus figures come as a total and an available pair, each with a count and a sum, plus a
		/// payment cap percent.
		/// </summary>
		IBonus           TotalAvailableBonuses { get; }
		ISum             TotalBonusSum       { get; }
		IDiscount        MaxBonusPercentToPay { get; }
		IBonus           AvailableBonuses    { get; }
		ISum             AvailableBonusSum   { get; }

		IValue<string> FuelKindName { get; }
	}
}
