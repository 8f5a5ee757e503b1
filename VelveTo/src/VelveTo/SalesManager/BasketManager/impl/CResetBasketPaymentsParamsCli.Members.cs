// Members of CResetBasketPaymentsParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CResetBasketPaymentsParamsCli
	{
		public virtual unsafe Id<CPayMode> GetNewPayMode() {
			return new Id<CPayMode>(Module1.ResetBasketPaymentsGetNewPayMode(m_NativeData));
		}

		public virtual unsafe Id<CPayMode> GetOldPayMode() {
			return new Id<CPayMode>(Module1.ResetBasketPaymentsGetOldPayMode(m_NativeData));
		}
	}
}
