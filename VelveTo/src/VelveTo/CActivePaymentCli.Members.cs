// Members of CActivePaymentCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CActivePaymentCli
	{
		public virtual unsafe Result GetBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value) {
			return UpdateHelper.SetTerminalId(Value, new Id<CBankCardTerminal>(Module1.SalesBasketActivePaymentGetBankCardTerminalId(m_SaleBasket, m_ActivePaymentId.Value, m_Index)));
		}

		public virtual unsafe Result GetPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.SalesBasketActivePaymentGetPayModeId(m_SaleBasket, m_ActivePaymentId.Value, m_Index)));
		}

		public virtual unsafe Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Id<CPayModeToken>(Module1.SalesBasketActivePaymentGetPayModeToken(m_SaleBasket, m_ActivePaymentId.Value, m_Index)));
		}

		public virtual unsafe void GetPaymentBonusCount(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketActivePaymentGetPaymentBonusCount(m_SaleBasket, m_ActivePaymentId.Value, m_Index), Value);
		}

		public virtual unsafe void GetPaymentBonusPrice(IUpdatableValue<MeasureData<IPrice>> Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketActivePaymentGetPaymentBonusPrice(m_SaleBasket, m_ActivePaymentId.Value, m_Index), Value);
		}

		public virtual unsafe Id<CPaymentIncome> GetPaymentId() {
			return new Id<CPaymentIncome>(Module1.SalesBasketActivePaymentGetPaymentId(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe void GetPaymentSum(IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketActivePaymentGetPaymentSum(m_SaleBasket, m_ActivePaymentId.Value, m_Index), Value);
		}

		public virtual unsafe Result IsPaymentAuthorized(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketActivePaymentIsPaymentAuthorized(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe Result IsPaymentBonuses(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketActivePaymentIsPaymentBonuses(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe Result IsPaymentCanChange(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketActivePaymentIsPaymentCanChange(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe Result IsPaymentCanRemove(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketActivePaymentIsPaymentCanRemove(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe Result IsPaymentMoneyCash(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketActivePaymentIsPaymentMoneyCash(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe Result IsPaymentMoneyNonCash(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketActivePaymentIsPaymentMoneyNonCash(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe Result IsPaymentNeedAuthorizing(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketActivePaymentIsPaymentNeedAuthorizing(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}

		public virtual unsafe void IsPaymentValueByUserInput(IUpdatableValue<bool> Value) {
			UpdateHelper.SetBool(Value, Module1.SalesBasketActivePaymentIsPaymentValueByUserInput(m_SaleBasket, m_ActivePaymentId.Value, m_Index));
		}
	}
}
