// Members of CCheckingForcedMarkedCodeParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CCheckingForcedMarkedCodeParamsCli
	{
		public virtual unsafe Id<CPurchase> GetRequestPurchaseId() {
			return new Id<CPurchase>(Module1.CheckingForcedMarkedCodeGetRequestPurchaseId(m_NativeData));
		}
	}
}
