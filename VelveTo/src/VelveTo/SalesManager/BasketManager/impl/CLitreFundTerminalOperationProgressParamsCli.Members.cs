// Members of CLitreFundTerminalOperationProgressParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CLitreFundTerminalOperationProgressParamsCli
	{
		public virtual unsafe Result GetFuelKindId(IUpdatableValue<Id<CFuelKind>> Value) {
			return UpdateHelper.SetFuelKindId(Value, new Id<CFuelKind>(Module1.LitreFundTerminalOperationProgressGetFuelKindId(m_NativeData)));
		}

		public virtual unsafe Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Id<CPayModeToken>(Module1.LitreFundTerminalOperationProgressGetPayModeToken(m_NativeData)));
		}
	}
}
