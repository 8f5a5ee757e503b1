/*
 * Flat read-only view that brings pricing, discount, card, pay mode and purchase details together
 * in one object. Its members repeat those of the card, price, fuel, goods and pay mode parts in
 * CommonData, so a single binding source can show them all. It is IDisposable, so its owner must
 * dispose it.
 */
using System;

using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using VelveTo.Common.Enums;

using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CashData
{
	public interface ISimpleInfo : IDisposable
	{
		IPrice BasePrice { get; }

		IPrice      Price           { get; }
		IDiscount   PercentDiscount { get; }
		IPrice      MoneyDiscount   { get; }
		IPrice      FixedPrice      { get; }

		/// <summary>
		/// TypeOfDiscount is a flags value, so Percent and Value can both be set, which gives
		/// Mixed.
		/// </summary>
		IValue<DiscountType>  TypeOfDiscount { get; }

		/// <summary>
		/// Nullable, so this can carry no answer as well as true or false.
		/// </summary>
		IValue<bool?>         IsDiscount     { get; }

		IValue<bool>            IsCash                 { get; }
		IValue<string>          CardNumber             { get; }
		IValue<IActivePayMode>  ActivePayMode          { get; }
		IValue<string>          FuelKindName           { get; }
		IValue<string>          GoodArticle            { get; }
		IValue<string>          PurchaseRepresentation { get; }
		IValue<bool>            IsGoodsPurchase        { get; }
		/// <summary>
		/// Pay, storno and cheque kinds are nullable and can be empty.
		/// </summary>
		IValue<TPayKind?>       PayKind                { get; }
		IValue<TStornoKind?>    StornoKind             { get; }
		IValue<TChequeKind?>    ChequeKind             { get; }
		IValue<string>          CardAddInfo            { get; }
		IValue<string>          OrgGroupName           { get; }
		IValue<string>          GncGroupName           { get; }
	}
}
