// Members of CBankCardConfirmPaymentsRemoveParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CBankCardConfirmPaymentsRemoveParamsCli
	{
		public virtual unsafe Id<CBankCardTerminal> GetBankCardTerminalId(uint Index) {
			return new Id<CBankCardTerminal>(Module1.BankCardConfirmPaymentsRemoveGetBankCardTerminalId(m_NativeData, Index));
		}

		public virtual unsafe Result GetPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.BankCardConfirmPaymentsRemoveGetPayModeId(m_NativeData)));
		}
	}
}
