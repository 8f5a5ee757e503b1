// Members of CPayModesMultiSelectParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CPayModesMultiSelectParamsCli
	{
		public virtual unsafe Result GetFocusPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.PayModesMultiSelectGetFocusPayModeId(m_NativeData)));
		}

		public virtual unsafe Id<CPayMode> GetPayModeId(uint Index) {
			return new Id<CPayMode>(Module1.PayModesMultiSelectGetPayModeId(m_NativeData, Index));
		}
	}
}
