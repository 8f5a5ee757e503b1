// Members of CPaymentSourceCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Config = CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CPaymentSourceCli
	{
		public virtual unsafe Result GetPayModeId(IUpdatableValue<Config::Id<Config::CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Config::Id<Config::CPayMode>(Module1.SalesBasketPaymentSourceGetPayModeId(m_SaleBasket, m_PaymentSourceId.Value, m_Index)));
		}

		public virtual unsafe Config::Id<Config::CPaymentSource> GetPaymentSourceId() {
			return new Config::Id<Config::CPaymentSource>(Module1.SalesBasketPaymentSourceGetPaymentSourceId(m_SaleBasket, m_PaymentSourceId.Value, m_Index));
		}

		public virtual unsafe Result IsActive(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPaymentSourceIsActive(m_SaleBasket, m_PaymentSourceId.Value, m_Index));
		}

		public virtual unsafe Result IsBonuses(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPaymentSourceIsBonuses(m_SaleBasket, m_PaymentSourceId.Value, m_Index));
		}

		public virtual unsafe Result IsCanActivate(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesBasketPaymentSourceIsCanActivate(m_SaleBasket, m_PaymentSourceId.Value, m_Index));
		}

		public virtual unsafe Result IsPayModePluginKindBankCardProcessing(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesBasketPaymentSourceIsPayModePluginKindBankCardProcessing(m_SaleBasket, m_PaymentSourceId.Value, m_Index));
		}
	}
}
