// Members of CChangingPayModeAfterPumpStartedParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CChangingPayModeAfterPumpStartedParamsCli
	{
		public virtual unsafe Result GetNewPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.ChangingPayModeAfterPumpStartedGetNewPayModeId(m_NativeData)));
		}

		public virtual unsafe Result GetOldPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.ChangingPayModeAfterPumpStartedGetOldPayModeId(m_NativeData)));
		}
	}
}
