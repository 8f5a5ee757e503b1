/*
 * Wraps one native sales basket for managed callers. The constructor allocates and constructs the
 * native basket, then builds one wrapper object for each kind of child data: purchases, payment
 * sources, notifications, pay-mode info, active payments, restrictions, cheques and goods-return
 * data. Most queries pass the stored pointer to a Module1 function and either return the value or
 * push it through UpdateHelper.SetBool. Child getters re-aim the matching shared wrapper with
 * SetId or SetIndex and return that same instance. Dispose destroys and frees the basket and
 * clears the pointer.
 */
using BaseTypes = CoreCs.BaseTypes;
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using Selsavio;
using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager.BasketManager.impl;
using LibCoreCli;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;

namespace VelveTo.SalesManager.impl
{
	/// <summary>Корзина продаж</summary>
	public unsafe partial class CBasketCli : IGkBasket, IDisposable {

		/// <summary>
		/// Native basket owned by this object; it is null if the allocation returned null, and
		/// again after disposal.
		/// </summary>
		protected unsafe CSalesBasket * m_SalesBasket;
		protected CPurchaseCli m_Purchase;
		protected CPaymentSourceCli m_PaymentSourceCli;
		protected CBasketNotificationsCli m_BasketNotifications;
		protected CPayModeInfoCli m_PayModeInfo;
		protected CActivePaymentCli m_ActivePayment;
		protected CRestrictionsCli m_Restrictions;
		protected CChequeCli m_Cheque;
		protected CGoodsReturnBasketDataCli m_GoodsReturnBasketData;

		protected IGkLog m_Log;

		/// <summary>
		/// Order matters: the native basket is created first because every wrapper below captures
		/// m_SalesBasket at construction, and before the assignment it is still null.
		/// </summary>
		public unsafe CBasketCli(IGkLog Log) {
			m_Log = Log;
			// Raw allocation through Module1.@new, paired with Module1.delete wherever the basket
			// is released.
			CSalesBasket * memory = (CSalesBasket *)Module1.@new(144u);
			bool constructed = false;
			CSalesBasket * basket;
			// If ConstructSalesBasket throws, constructed stays false and the finally block frees
			// the raw block so it does not leak; the exception then propagates and no wrappers are
			// built.
			try {
				// A null allocation is not constructed into; basket stays null and the queries
				// below receive a null pointer.
				basket = memory != null ? Module1.ConstructSalesBasket(memory) : null;
				constructed = true;
			} finally {
				if (!constructed) {
					Module1.delete(memory);
				}
			}
			m_SalesBasket = basket;
			// The purchase wrapper starts at id 0 and is re-aimed later through
			// GetCachedPurchaseById.
			BaseTypes::Id<BaseTypes::CPurchase> purchaseId = new BaseTypes::Id<BaseTypes::CPurchase>(0);
			// Each wrapper receives the same native pointer; the basket is released through this
			// class's Dispose.
			m_Purchase = new CPurchaseCli(purchaseId, m_SalesBasket, Log.DuplicateAdd("PurchaseCli"));
			m_PaymentSourceCli = new CPaymentSourceCli(m_SalesBasket, Log.DuplicateAdd("PaymentSourceCli"));
			m_BasketNotifications = new CBasketNotificationsCli(m_SalesBasket, Log.DuplicateAdd("BasketNotificationsCli"));
			m_PayModeInfo = new CPayModeInfoCli(m_SalesBasket, Log.DuplicateAdd("PayModeInfoCli"));
			m_ActivePayment = new CActivePaymentCli(m_SalesBasket, Log.DuplicateAdd("i"));
			m_Restrictions = new CRestrictionsCli(m_SalesBasket, Log.DuplicateAdd("RestrictionsCli"));
			m_Cheque = new CChequeCli(m_SalesBasket, false, Log.DuplicateAdd("ChequeCli"));
			m_GoodsReturnBasketData = new CGoodsReturnBasketDataCli(m_SalesBasket, Log.DuplicateAdd("GoodsReturnBasketData"));
		}

		/// <summary>
		/// Destroy runs before delete, so the basket is torn down before its memory is returned;
		/// clearing the field afterwards makes a repeated call a no-op.
		/// </summary>
		unsafe void ReleaseNativeBasket() {
			if (m_SalesBasket != null) {
				Module1.DestroySalesBasket(m_SalesBasket);
				Module1.delete(m_SalesBasket);
			}
			m_SalesBasket = null;
		}

		/// <summary>
		/// Used by Dispose(false); same destroy-then-delete steps, and the null check makes a
		/// repeated call a no-op.
		/// </summary>
		unsafe void FinalizeNativeBasket() {
			if (m_SalesBasket != null) {
				Module1.DestroySalesBasket(m_SalesBasket);
				Module1.delete(m_SalesBasket);
			}
			m_SalesBasket = null;
		}

		/// <summary>
		/// Returns the raw pointer, still owned by this object; after Dispose the memory is freed
		/// and the field is null, so the pointer must not be kept past disposal.
		/// </summary>
		public unsafe CSalesBasket * GetNativeBasket() {
			return m_SalesBasket;
		}

		

		/// <summary>
		/// Each of these predicates reads one flag from the native basket, hands it to
		/// UpdateHelper.SetBool and returns that call's Result.
		/// </summary>
		public virtual unsafe Result IsVisible(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsVisible(m_SalesBasket));
		}
		public virtual unsafe Result IsActive(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsActive(m_SalesBasket));
		}
		public virtual unsafe Result IsAutoCheque(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsAutoCheque(m_SalesBasket));
		}
		public virtual unsafe Result IsSuitableForMerge(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsSuitableForMerge(m_SalesBasket));
		}
		public virtual unsafe Result ChangingPayMode(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketChangingPayMode(m_SalesBasket));
		}
		public virtual unsafe Result IsCalculatePurchasesNeeded(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsCalculatePurchasesNeeded(m_SalesBasket));
		}
		public virtual unsafe Result IsCalcPurchDone(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsCalcPurchDone(m_SalesBasket));
		}
		public virtual unsafe Result IsCalculatingPurchases(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsCalculatingPurchases(m_SalesBasket));
		}
		public virtual unsafe Result WithCheque(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketWithCheque(m_SalesBasket));
		}
		public virtual unsafe Result IsDefaultOrderModeBySum(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsDefaultOrderModeBySum(m_SalesBasket));
		}
		public virtual unsafe Result IsBasketReopenedForCorrection(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsBasketReopenedForCorrection(m_SalesBasket));
		}
		public virtual unsafe Result IsEmpty(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsEmpty(m_SalesBasket));
		}
		public virtual unsafe Result IsCashPaymentUserInput(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsCashPaymentUserInput(m_SalesBasket));
		}
		public virtual unsafe Result IsLegacy(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsLegacy(m_SalesBasket));
		}

		public virtual unsafe Result IsLegacyEmpty(IUpdatableValue<bool> Value) {
			// True only for a legacy basket with no purchases; && short-circuits, so HasPurchases
			// is not called for a non-legacy basket.
			return UpdateHelper.SetBool(Value, (Module1.SalesBasketIsLegacy(m_SalesBasket) && !Module1.SalesBasketHasPurchases(m_SalesBasket, true)));
		}
		/// <summary>
		/// Plain-bool overload for callers that need the value directly; U1 marshals the return as
		/// a single byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsForGoodsReturn() {
			return Module1.SalesBasketIsForGoodsReturn(m_SalesBasket);
		}
		public virtual unsafe Result IsForGoodsReturn(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsForGoodsReturn(m_SalesBasket));
		}
		public virtual unsafe Result IsBasketForSales(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsBasketForSales(m_SalesBasket));
		}
		public virtual unsafe Result IsForTestFilling(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsForTestFilling(m_SalesBasket));
		}
		public virtual unsafe Result IsForFreeCheque(IUpdatableValue<bool> Value) {
			// Advance-payment baskets also count here: either native flag yields true.
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsForFreeCheque(m_SalesBasket) || Module1.SalesBasketIsForAdvancePayment(m_SalesBasket));
		}

		public virtual unsafe Result GetOfdIsOnlyOnlineCheque(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketGetOfdIsOnlyOnlineCheque(m_SalesBasket));
		}
		public virtual unsafe Result GetIsPersonalCard(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketGetIsPersonalCard(m_SalesBasket));
		}

		public virtual unsafe uint GetPurchasesCount() {
			return Module1.SalesBasketGetPurchasesCount(m_SalesBasket);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetPurchaseIds(IList<BaseTypes::Id<BaseTypes::CPurchase>> PurchaseIds) {
			return false;
		}

		public virtual unsafe uint GetPaymentSourceCount() {
			return Module1.SalesBasketGetFlatPaymentSourceCount(m_SalesBasket);
		}

		/// <summary>
		/// Returns the shared wrapper re-aimed at this id, so an object from an earlier
		/// GetPaymentSource call now points here too; read what you need before the next call.
		/// </summary>
		public virtual IGkPaymentSource GetPaymentSource(BaseTypes::Id<BaseTypes::CPaymentSource> PaymentSourceId) {
			m_PaymentSourceCli.SetId(PaymentSourceId);
			return m_PaymentSourceCli;
		}

		/// <summary>
		/// Index overload: SetIndex clears the id, so the same wrapper now resolves by position.
		/// </summary>
		public virtual IGkPaymentSource GetPaymentSource(uint Index) {
			m_PaymentSourceCli.SetIndex(Index);
			return m_PaymentSourceCli;
		}

		public virtual unsafe Result IsNotifications(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketIsNotifications(m_SalesBasket));
		}
		public virtual unsafe uint GetNotificationsCount() {
			return Module1.SalesBasketGetNotificationsCount(m_SalesBasket);
		}
		/// <summary>
		/// Same shared-instance pattern: every call returns one notifications object, moved to the
		/// new index.
		/// </summary>
		public virtual IGkBasketNotifications GetNotification(uint Index) {
			m_BasketNotifications.SetIndex(Index);
			return m_BasketNotifications;
		}

		public virtual unsafe uint GetChequesCount() {
			return Module1.SalesBasketGetChequesCount(m_SalesBasket);
		}
		/// <summary>
		/// The cheque wrapper is shared between the id and index overloads; the last call decides
		/// which cheque it describes.
		/// </summary>
		public virtual IGkCheque GetCheque(BaseTypes::Id<BaseTypes::CCheque> Id) {
			m_Cheque.SetId(Id);
			return m_Cheque;
		}

		public virtual IGkCheque GetCheque(uint Index) {
			m_Cheque.SetIndex(Index);
			return m_Cheque;
		}
		/// <summary>
		/// Restrictions and goods-return data are never re-aimed; the same instance is returned
		/// each time.
		/// </summary>
		public virtual IGkRestrictions GetRestrictions() {
			return m_Restrictions;
		}
		public virtual unsafe uint GetPayModeInfoItemsCount() {
			return Module1.SalesBasketGetPayModeInfoItemsCount(m_SalesBasket);
		}


		/// <summary>
		/// Shared pay-mode wrapper, re-aimed by token id here and by position in the next overload.
		/// </summary>
		public virtual IGkPayModeInfo GetPayModeInfo(BaseTypes::Id<BaseTypes::CPayModeToken> PayModeTokenId) {
			m_PayModeInfo.SetId(PayModeTokenId);
			return m_PayModeInfo;
		}

		public virtual IGkPayModeInfo GetPayModeInfo(uint Index) {
			m_PayModeInfo.SetIndex(Index);
			return m_PayModeInfo;
		}

		public virtual unsafe uint GetActivePaymentCount() {
			return Module1.SalesBasketGetActivePaymentCount(m_SalesBasket);
		}

		/// <summary>
		/// Active payments are keyed by a CPaymentIncome id; the returned wrapper is shared with
		/// the index overload.
		/// </summary>
		public virtual IGkActivePayment GetActivePayment(BaseTypes::Id<BaseTypes::CPaymentIncome> ActivePaymentId) {
			m_ActivePayment.SetId(ActivePaymentId);
			return m_ActivePayment;
		}

		public virtual IGkActivePayment GetActivePayment(uint Index) {
			m_ActivePayment.SetIndex(Index);
			return m_ActivePayment;
		}

		public virtual IGkGoodsReturnBasketData GetGoodsReturnBasketData() {
			return m_GoodsReturnBasketData;
		}

		/// <summary>
		/// Re-aims the single purchase wrapper, so references from earlier calls also see the new
		/// id.
		/// </summary>
		protected CPurchaseCli GetCachedPurchaseById(BaseTypes::Id<BaseTypes::CPurchase> PurchaseId) {
			m_Purchase.SetId(PurchaseId);
			return m_Purchase;
		}

		/// <summary>
		/// With disposing true the destroy and delete run inline; with false they go through
		/// FinalizeNativeBasket. Either way the field ends up null, so a second Dispose does
		/// nothing. The managed wrappers are not disposed here.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) 
		{
			if (disposing) {
				if (m_SalesBasket != null) {
					Module1.DestroySalesBasket(m_SalesBasket);
					Module1.delete(m_SalesBasket);
				}
				m_SalesBasket = null;
			} else {
				FinalizeNativeBasket();
			}
		}

		/// <summary>
		/// SuppressFinalize follows Dispose(true) so the runtime does not queue this object for
		/// finalization after the basket is already released.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	public partial class CPurchaseCli : IGkPurchase {
	#region Конструктор
		/// <summary>
		/// Stores the basket pointer and the initial id; SetId changes the id later.
		/// </summary>
		public unsafe CPurchaseCli(BaseTypes::Id<BaseTypes::CPurchase> PurchaseId, CSalesBasket * SaleBasket, IGkLog Log) {
			m_SaleBasket = SaleBasket;
			m_PurchaseId = PurchaseId;
			m_Log = Log;
		}
	#endregion
		public void SetId(BaseTypes::Id<BaseTypes::CPurchase> PurchaseId) {
			m_PurchaseId = PurchaseId;
		}

		/// <summary>
		/// The local Nullable is never assigned, so the value passed on is always null.
		/// </summary>
		public virtual Result GetDisplaySumIncreaseByChange(IUpdatableValue<Nullable<decimal>> Value) {
			Nullable<decimal> value = new Nullable<decimal>();
			return UpdateHelper.SetNullableDecimal(Value, value);
		}

		protected unsafe CSalesBasket * m_SaleBasket;
		protected BaseTypes::Id<BaseTypes::CPurchase> m_PurchaseId;
		protected IGkLog m_Log;
	}

	public partial class CPaymentSourceCli : IGkPaymentSource {
	#region Конструктор
		public unsafe CPaymentSourceCli(CSalesBasket * SaleBasket, IGkLog Log) {
			m_SaleBasket = SaleBasket;
			m_Log = Log;
		}
	#endregion
		/// <summary>
		/// Switching to id lookup sets m_Index to -1, and switching to index lookup resets the id
		/// to its default, so only one key is set at a time.
		/// </summary>
		public void SetId(BaseTypes::Id<BaseTypes::CPaymentSource> PaymentSourceId) {
			this.m_PaymentSourceId = PaymentSourceId;
			this.m_Index = -1;
		}
		public void SetIndex(uint Index) {
			// The cast to int wraps indexes above int.MaxValue to negative values; for example,
			// uint.MaxValue becomes -1, the same value SetId stores.
			this.m_Index = (int)Index;
			BaseTypes::Id<BaseTypes::CPaymentSource> id = new BaseTypes::Id<BaseTypes::CPaymentSource>();
			this.m_PaymentSourceId = id;
		}

		protected unsafe CSalesBasket * m_SaleBasket;
		protected BaseTypes::Id<BaseTypes::CPaymentIncome> m_ActivePaymentId;
		protected BaseTypes::Id<BaseTypes::CPayMode> m_PayModeId;
		protected BaseTypes::Id<BaseTypes::CPaymentSource> m_PaymentSourceId;
		protected int m_Index;
		protected IGkLog m_Log;
	}
}
