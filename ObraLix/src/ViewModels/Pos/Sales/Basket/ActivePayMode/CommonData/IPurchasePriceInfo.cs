using System;

using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using LibCommonCs.Observable;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	/// <summary>
	/// 'Часть' общих данных - информация об информации о цене
	/// Цена фиксированная или со скидкой в валюте или в процентах?
	/// </summary>
	internal interface IPurchasePriceInfo : IObservableObject, IDisposable
	{
		IDiscount            PercentDiscount  { get; }
		IPrice               MoneyDiscount    { get; }
		IPrice               FixedPrice       { get; }
		IPrice               BasePrice        { get; }
		IPrice               RealPrice        { get; }
		IValue<DiscountType> TypeOfDiscount   { get; }

		void Init();
	}
}
