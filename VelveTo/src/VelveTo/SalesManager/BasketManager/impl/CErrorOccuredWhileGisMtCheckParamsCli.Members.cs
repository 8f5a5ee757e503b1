// Members of CErrorOccuredWhileGisMtCheckParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CErrorOccuredWhileGisMtCheckParamsCli
	{
		public virtual unsafe Result GetErrorMessage(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.ErrorOccuredWhileGisMtCheckGetErrorMessage(m_NativeData)));
		}

		public virtual unsafe Result GetErrorResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.ErrorOccuredWhileGisMtCheckGetErrorResult(m_NativeData)));
		}

		public virtual unsafe Id<CPurchase> GetPurchaseId() {
			return new Id<CPurchase>(Module1.ErrorOccuredWhileGisMtCheckGetPurchaseId(m_NativeData));
		}
	}
}
