/*
 * Disposable fuel kind name with a validity flag.
 */
using System;

using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	public interface IFuelInfo : IDisposable
	{
		IValue<string> FuelKindName { get; }
		IValue<bool>   IsValid      { get; }
	}
}
