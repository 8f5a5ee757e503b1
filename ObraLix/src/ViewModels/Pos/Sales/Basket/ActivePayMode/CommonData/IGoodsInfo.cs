/*
 * Disposable goods article with a validity flag.
 */
using System;

using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	public interface IGoodsInfo : IDisposable
	{
		IValue<string> GoodArticle { get; }
		IValue<bool>   IsValid     { get; }
	}
}
