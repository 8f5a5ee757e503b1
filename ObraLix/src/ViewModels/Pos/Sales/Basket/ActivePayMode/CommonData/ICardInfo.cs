/*
 * Disposable card details: number, cash flag, extra info and group names.
 */
using System;

using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	internal interface ICardInfo : IDisposable
	{
		IValue<string> CardNumber           { get; }
		IValue<bool>   IsCash               { get; }
		IValue<string> CardAddInfo          { get; }
		IValue<string> OrgGroupName         { get; }
		IValue<string> GncGroupName         { get; }

		/// <summary>
		/// This is the only input method; the card values are drawn from the given active pay mode.
		/// </summary>
		void           UpdateFromPayMode(IActivePayMode ActivePayMode);
	}
}
