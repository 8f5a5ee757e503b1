// Members of CPayModeWithoutPriceWhileOrderBySumParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CPayModeWithoutPriceWhileOrderBySumParamsCli
	{
		public virtual unsafe Result GetNewPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.PayModeWithoutPriceWhileOrderBySumGetNewPayModeId(m_NativeData)));
		}

		public virtual unsafe Result GetOldPayModeId(IUpdatableValue<Id<CPayMode>> Value) {
			return UpdateHelper.SetPayModeId(Value, new Id<CPayMode>(Module1.PayModeWithoutPriceWhileOrderBySumGetOldPayModeId(m_NativeData)));
		}

		public virtual unsafe Result GetOrderBasePrice(Id<CPurchase> Index, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value) {
			return UpdatableValueHelper.UpdateFromPriceUnit(Module1.PayModeWithoutPriceWhileOrderBySumGetOrderBasePrice(m_NativeData, Index.Value), Value);
		}

		public virtual unsafe Result GetOrderSum(Id<CPurchase> Index, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			return UpdatableValueHelper.Update(Module1.PayModeWithoutPriceWhileOrderBySumGetOrderSum(m_NativeData, Index.Value), Value);
		}

		public virtual unsafe Id<CPurchase> GetPurchaseId(uint Index) {
			return new Id<CPurchase>(Module1.PayModeWithoutPriceWhileOrderBySumGetPurchaseId(m_NativeData, Index));
		}

		public virtual unsafe Result GetVolume(Id<CPurchase> Index, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.IVolume>> Value) {
			return UpdatableValueHelper.UpdateFromFuelVolume(Module1.PayModeWithoutPriceWhileOrderBySumGetVolume(m_NativeData, Index.Value), Value);
		}
	}
}
