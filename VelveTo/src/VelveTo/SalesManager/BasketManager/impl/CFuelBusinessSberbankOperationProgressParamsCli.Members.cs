// Members of CFuelBusinessSberbankOperationProgressParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CFuelBusinessSberbankOperationProgressParamsCli
	{
		public virtual unsafe Result GetPayModeToken(IUpdatableValue<Id<CPayModeToken>> Value) {
			return UpdateHelper.SetPayModeTokenId(Value, new Id<CPayModeToken>(Module1.FuelBusinessSberbankOperationProgressGetPayModeToken(m_NativeData)));
		}
	}
}
