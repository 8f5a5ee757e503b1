// Members of CPumpStartErrorParamsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2;
using CoreCs.Units.common;
using CoreCs;
using LibCoreCli;
using VelveTo.SalesManager.BasketManager;

namespace VelveTo.SalesManager.BasketManager.impl
{
	unsafe partial class CPumpStartErrorParamsCli
	{
		public virtual unsafe Result GetPumpId(IUpdatableValue<Id<CPump>> Value) {
			return UpdateHelper.SetPumpId(Value, new Id<CPump>(Module1.PumpStartErrorGetPumpId(m_NativeData)));
		}

		public virtual unsafe Result GetStartResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.PumpStartErrorGetStartResult(m_NativeData)));
		}
	}
}
