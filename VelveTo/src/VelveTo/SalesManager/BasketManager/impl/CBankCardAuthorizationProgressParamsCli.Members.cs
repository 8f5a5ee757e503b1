// Members of CBankCardAuthorizationProgressParamsCli that the class lacked: getters read the native object of the sales agent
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
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CBankCardAuthorizationProgressParamsCli
	{
		public virtual unsafe Result GetActivePaymentId(IUpdatableValue<Id<CPaymentIncome>> Value) {
			return UpdateHelper.SetPaymentIncomeId(Value, new Id<CPaymentIncome>(Module1.BankCardAuthorizationProgressGetActivePaymentId(m_NativeData)));
		}

		public virtual unsafe Result GetPinViewValue(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.BankCardAuthorizationProgressGetPinViewValue(m_NativeData)));
		}
	}
}
