/*
 * Disposable calculator that yields the real price and discount type after Update is given a
 * purchase.
 */
using System;

using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	internal interface IPurchasePriceInfoCalculator : IDisposable
	{
		IPrice               RealPrice      { get; }
		IValue<DiscountType> TypeOfDiscount { get; }

		void Update(IPurchase Purchase);
	}
}
