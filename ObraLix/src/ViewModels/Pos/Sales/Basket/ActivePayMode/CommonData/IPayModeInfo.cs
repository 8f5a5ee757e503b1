/*
 * Disposable holder of the pay kind, storno kind, cheque kind and active pay mode, each observable
 * and the kinds nullable.
 */
using System;

using CoreCs.Values.common.Value;

using VelveTo.Common.Enums;

using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	internal interface IPayModeInfo : IDisposable
	{
		IValue<TPayKind?>           PayKind           { get; }
		IValue<TStornoKind?>        StornoKind        { get; }
		IValue<TChequeKind?>        ChequeKind        { get; }
		IValue<IActivePayMode>      ActivePayMode     { get; }

	}
}
