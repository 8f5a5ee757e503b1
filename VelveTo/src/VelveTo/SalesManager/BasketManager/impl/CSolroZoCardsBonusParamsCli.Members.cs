// Members of CSolroZoCardsBonusParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CSolroZoCardsBonusParamsCli
	{
		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SolroZoCardsBonusParamsGetCardNumber(m_NativeData)));
		}

		public virtual unsafe Result GetPinLastResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SolroZoCardsBonusParamsGetPinLastResult(m_NativeData)));
		}
	}
}
