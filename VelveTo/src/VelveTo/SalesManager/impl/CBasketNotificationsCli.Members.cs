// Members of CBasketNotificationsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Config = CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CBasketNotificationsCli
	{
		public virtual unsafe Result GetMessageCode(IUpdatableValue<TNotificationMessageCodes> Value) {
			return UpdateHelper.SetNotificationMessageCode(Value, (TNotificationMessageCodes)Module1.SalesBasketNotificationGetMessageCode(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result GetNotificationId(IUpdatableValue<Config::Id<Config::CMisc>> Value) {
			return UpdateHelper.SetMiscId(Value, new Config::Id<Config::CMisc>(Module1.SalesBasketNotificationGetNotificationId(m_SaleBasket, m_Index)));
		}

		public virtual unsafe Result GetNotificationKind(IUpdatableValue<BasketNotificationKinds> Value) {
			return UpdateHelper.SetBasketNotificationKind(Value, (BasketNotificationKinds)Module1.SalesBasketNotificationGetNotificationKind(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsButtonCancel(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsButtonCancel(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsButtonConfirm(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsButtonConfirm(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsButtonNo(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsButtonNo(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsButtonOk(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsButtonOk(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsButtonYes(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsButtonYes(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsFocusCancel(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsFocusCancel(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsFocusConfirm(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsFocusConfirm(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsFocusNo(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsFocusNo(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsFocusOk(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsFocusOk(m_SaleBasket, m_Index));
		}

		public virtual unsafe Result IsFocusYes(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketNotificationIsFocusYes(m_SaleBasket, m_Index));
		}

		internal unsafe global::Selsavio.CSalesBasket* GetNativeBasket() {
			return m_SaleBasket;
		}

		internal int GetIndex() {
			return m_Index;
		}
	}
}
