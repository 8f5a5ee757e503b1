/*
 * Adds an available quantity and a restriction flag to the purchase price info. The calculator
 * updates them per purchase.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	internal interface ILimitInfo : IPurchasePriceInfo
	{
		IQuantity AmountAvailable { get; }
		IValue<bool> IsRestricted { get; }
	}

	internal interface ILimitInfoCalculator
	{
		IQuantity AmountAvailable { get; }
		IValue<bool> IsRestricted { get; }

		void UpdateLimitInfo(IGoodsPurchase Purchase);
		/// <summary>
		/// The fuel overload also takes the fuel limit; the goods overload takes only the purchase.
		/// </summary>
		void UpdateLimitInfo(IFuelPurchase Purchase, IFuelLimit LimitInfo);
	}
}
