// Members of CForcedMarkedCodeCheckErrorParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CForcedMarkedCodeCheckErrorParamsCli
	{
		public virtual unsafe Result GetError(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.ForcedMarkedCodeCheckErrorGetError(m_NativeData)));
		}
	}
}
