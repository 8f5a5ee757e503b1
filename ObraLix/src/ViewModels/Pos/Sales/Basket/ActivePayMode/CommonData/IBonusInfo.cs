/*
 * Bonus balances exposed read-only, and a calculator that fills matching values from a basket.
 */
using System;

using CoreCs.Units.common.v2.concrete;

using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	internal interface IBonusInfo : IDisposable
	{
		IBonus    TotalAvailableBonusCount { get; }
		ISum      TotalBonusSum            { get; }
		IDiscount MaxBonusPercentToPay     { get; }
		IBonus    AvailableBonuses         { get; }
		ISum      AvailableBonusSum        { get; }
	}

	/// <summary>
	/// It mirrors IBonusInfo without the total count and takes its input only through Calculate.
	/// </summary>
	internal interface IBonusInfoCalculator
	{
		ISum      TotalBonusSum        { get; }
		IDiscount MaxBonusPercentToPay { get; }
		IBonus    AvailableBonuses     { get; }
		ISum      AvailableBonusSum    { get; }

		void Calculate(IBasket Basket);
	}
}
