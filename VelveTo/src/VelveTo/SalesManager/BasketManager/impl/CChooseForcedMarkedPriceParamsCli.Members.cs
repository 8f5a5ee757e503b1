// Members of CChooseForcedMarkedPriceParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CChooseForcedMarkedPriceParamsCli
	{
		public virtual unsafe Result GetForcedMarkedCode(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.ChooseForcedMarkedPriceGetForcedMarkedCode(m_NativeData)));
		}

		public virtual unsafe Id<CPurchase> GetGoodsPurchaseId() {
			return new Id<CPurchase>(Module1.ChooseForcedMarkedPriceGetGoodsPurchaseId(m_NativeData));
		}
	}
}
