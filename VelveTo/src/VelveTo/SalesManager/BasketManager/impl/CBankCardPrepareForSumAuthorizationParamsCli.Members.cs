// Members of CBankCardPrepareForSumAuthorizationParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CBankCardPrepareForSumAuthorizationParamsCli
	{
		public virtual unsafe Result GetActivePaymentId(IUpdatableValue<Id<CPaymentIncome>> Value) {
			return UpdateHelper.SetPaymentIncomeId(Value, new Id<CPaymentIncome>(Module1.BankCardPrepareForSumAuthorizationGetActivePaymentId(m_NativeData)));
		}

		public virtual unsafe Result GetBankCardTerminalId(IUpdatableValue<Id<CBankCardTerminal>> Value) {
			return UpdateHelper.SetTerminalId(Value, new Id<CBankCardTerminal>(Module1.BankCardPrepareForSumAuthorizationGetBankCardTerminalId(m_NativeData)));
		}
	}
}
