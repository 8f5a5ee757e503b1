// Members of CGisMtForcedMarkedCodeCheckFailedParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CGisMtForcedMarkedCodeCheckFailedParamsCli
	{
		public virtual unsafe Result GetCheckResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.GisMtForcedMarkedCodeCheckFailedGetCheckResult(m_NativeData)));
		}

		public virtual unsafe Id<CPurchase> GetPurchaseId() {
			return new Id<CPurchase>(Module1.GisMtForcedMarkedCodeCheckFailedGetPurchaseId(m_NativeData));
		}
	}
}
