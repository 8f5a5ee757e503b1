// Members of CFuelBusinessSberbankOperationResultParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CFuelBusinessSberbankOperationResultParamsCli
	{
		public virtual unsafe Result GetAuthResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.FuelBusinessSberbankOperationResultGetAuthResult(m_NativeData)));
		}

		public virtual unsafe Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Id<CPayModeToken>(Module1.FuelBusinessSberbankOperationResultGetPayModeToken(m_NativeData)));
		}

		public virtual unsafe Result GetReply(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.FuelBusinessSberbankOperationResultGetReply(m_NativeData)));
		}
	}
}
