// Members of CPumpReStartWhenFullTParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CPumpReStartWhenFullTParamsCli
	{
		public virtual unsafe Result GetPurchaseId(IUpdatableValue<Id<CPurchase>> Value) {
			return UpdateHelper.SetPurchaseId(Value, new Id<CPurchase>(Module1.PumpReStartWhenFullTGetPurchaseId(m_NativeData)));
		}
	}
}
