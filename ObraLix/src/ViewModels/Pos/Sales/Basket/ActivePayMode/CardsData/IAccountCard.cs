/*
 * Read-only account card data: card number, cash flag, group name, available quantity, restriction
 * flag and fuel kind name.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CardsData
{
	public interface IAccountCard : ICard
	{
		IValue<string>     CardNumber      { get; }
		IValue<bool>       IsCash          { get; }
		IValue<string>     GncGroupName    { get; }
		/// <summary>
		/// Quantity, not money, limits what can still be taken.
		/// </summary>
		IQuantity          AmountAvailable { get; }
		IValue<bool>       IsRestricted    { get; }

		IValue<string>     FuelKindName { get; }
	}
}
