// Members of CBankCardAuthorizationResultParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CBankCardAuthorizationResultParamsCli
	{
		public virtual unsafe Result GetActivePaymentId(IUpdatableValue<Id<CPaymentIncome>> Value) {
			return UpdateHelper.SetPaymentIncomeId(Value, new Id<CPaymentIncome>(Module1.BankCardAuthorizationResultGetActivePaymentId(m_NativeData)));
		}

		public virtual unsafe Result GetReply(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.BankCardAuthorizationResultGetReply(m_NativeData)));
		}

		public virtual unsafe Result GetResult(IUpdatableValue<Result> Value) {
			return UpdateHelper.SetNullableResult(Value, new Result(Module1.BankCardAuthorizationResultGetResult(m_NativeData)));
		}
	}
}
