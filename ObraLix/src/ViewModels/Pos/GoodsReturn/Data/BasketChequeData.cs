/*
 * Presents one cheque from a return basket for goods return. Cheque details are read straight from
 * the IChequeReturnData, while the purchase list is built from the basket.
 * GoodsPurchaseDataGenerator wraps each of the basket's return purchases into a mapped collection.
 * A filtered view over that collection keeps only purchases whose id appears in the matching
 * return cheque's purchase ids. Both collections are passed to RegisterDisposable.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Diagnostics;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.GoodsReturn;

namespace ObraLix.ViewModels.Pos.GoodsReturn.Data
{
	public class BasketChequeData : ObservableObjectBase, IChequeData
	{
		private readonly IChequeReturnData m_Cheque;
		private readonly IBasket m_Basket;
		private readonly ILog m_Log;
		private readonly ObservableCollectionMapper<IGoodsPurchaseData, IPurchase> m_Purchases;
		private readonly FilteredCollection<IGoodsPurchaseData> m_ChequePurchases;
		/// <summary>
		/// Ids of the purchases that belong to this cheque; Filter reads this field, so it is
		/// assigned before the filtered view is created.
		/// </summary>
		private readonly ObservableCollection<Id<CPurchase>> m_ChequePurchaseIds;

		public BasketChequeData(IChequeReturnData Cheque, IBasket Basket, ILog Log)
		{
			Catel.Argument.IsNotNull("Cheque", Cheque);
			Catel.Argument.IsNotNull("Basket", Basket);
			m_Cheque = Cheque;
			m_Basket = Basket;
			m_Log = Log;

			RegisterDisposable(m_Purchases = new ObservableCollectionMapper<IGoodsPurchaseData, IPurchase>(Basket.ReturnData.Purchases,
				GoodsPurchaseDataGenerator));

			// Looks up the basket's return cheque by ChequeId; when none matches, the empty id
			// list makes the view show no purchases.
			var chqi = Basket.ReturnData.Cheques.FirstOrDefault(ReturnCheque => ReturnCheque.Id == Cheque.ChequeId.Value);
			if(chqi != null)
				m_ChequePurchaseIds = chqi.Purchases;
			else
				m_ChequePurchaseIds = new ObservableCollection<Id<CPurchase>>();

			var filteredCollection = new FilteredCollection<IGoodsPurchaseData>(m_Purchases);
			filteredCollection.Filter = Filter;
			RegisterDisposable(m_ChequePurchases = filteredCollection);
		}

		/// <summary>
		/// Example: with cheque ids {5, 7} and basket purchases 5, 6 and 7, the view holds the
		/// wrappers for 5 and 7.
		/// </summary>
		private bool Filter(IGoodsPurchaseData GoodsPurchaseData)
		{
			return m_ChequePurchaseIds.Contains(GoodsPurchaseData.Id);
		}

		/// <summary>
		/// For a null or non-goods purchase, logs a warning, reports it through TraceEx.Fail and
		/// maps it to null instead of a wrapper.
		/// </summary>
		private IGoodsPurchaseData GoodsPurchaseDataGenerator(IPurchase Purchase)
		{
			if(Purchase == null)
			{
				if(Logs.IsWarning(m_Log))
					Logs.Warning(m_Log, "GoodsPurchaseDataGenerator() - purchase is null");
				TraceEx.Fail("GoodsPurchaseDataGenerator() - purchase is null");
				return null;
			}
			if(!(Purchase is IGoodsPurchase))
			{
				if(Logs.IsWarning(m_Log))
					Logs.Warning(m_Log, "GoodsPurchaseDataGenerator() - {0} is not goods purchase", LogId.MakeTag(Purchase.Id));
				TraceEx.Fail("GoodsPurchaseDataGenerator() - {0} is not goods purchase", LogId.MakeTag(Purchase.Id));
				return null;
			}
			return new BasketGoodsPurchaseData((IGoodsPurchase)Purchase, m_Basket);
		}

		public IBasket Basket
		{
			get { return m_Basket; }
		}
		public Id<CCheque> ChequeId
		{
			get { return m_Cheque.ChequeId.Value; }
		}
		public IValue<DateTime?> DateTime
		{
			get { return m_Cheque.PrintedTime; }
		}
		public IValue<string> PayModeName
		{
			get { return m_Cheque.PayModeName; }
		}
		public IValue<string> CardNumber
		{
			get { return m_Cheque.CardNum; }
		}
		public IBonus Bonuses
		{
			get { return m_Cheque.PayBonuses; }
		}
		public ISum BonusesSum
		{
			get { return m_Cheque.PayBonusSum; }
		}
		public ISum TotalChequeSum
		{
			get { return m_Cheque.ChequeRealSum; }
		}
		public ISum DiscountSum
		{
			get { return m_Cheque.ChequeDiscountSum; }
		}
		public ISum CashSum
		{
			get { return m_Cheque.CashSum; }
		}
		public ISum NonCashSum
		{
			get { return m_Cheque.NonCashSum; }
		}
		public ObservableCollection<IGoodsPurchaseData> Purchases
		{
			get { return m_ChequePurchases; }
		}
	}
}
