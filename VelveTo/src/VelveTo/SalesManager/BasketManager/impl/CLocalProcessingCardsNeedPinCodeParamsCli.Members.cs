// Members of CLocalProcessingCardsNeedPinCodeParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CLocalProcessingCardsNeedPinCodeParamsCli
	{
		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.LocalProcessingCardsNeedPinCodeGetCardNumber(m_NativeData)));
		}

		public virtual unsafe Result GetLastResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.LocalProcessingCardsNeedPinCodeGetLastResult(m_NativeData)));
		}

		public virtual unsafe Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Id<CPayModeToken>(Module1.LocalProcessingCardsNeedPinCodeGetPayModeToken(m_NativeData)));
		}
	}
}
