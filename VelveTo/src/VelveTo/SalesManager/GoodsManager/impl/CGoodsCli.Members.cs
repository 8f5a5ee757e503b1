// Members of CGoodsCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.GoodsManager;

namespace VelveTo.SalesManager.GoodsManager.impl
{
	unsafe partial class CGoodsCli
	{
		public virtual unsafe GkSalableUnitCfg GetAmountUnit() {
			return (GkSalableUnitCfg)Module1.GoodsInfoGetAmountUnit(m_GoodsInfo);
		}

		public virtual unsafe Result GetAvailableAmount(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>> Value) {
			return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.GoodsInfoGetAvailableAmount(m_GoodsInfo), Value);
		}

		public virtual unsafe decimal GetBasePrice() {
			return (decimal)Module1.GoodsInfoGetBasePrice(m_GoodsInfo);
		}

		public virtual unsafe Id<CDepartment> GetDepartmentId() {
			return new Id<CDepartment>(Module1.GoodsInfoGetDepartmentId(m_GoodsInfo));
		}

		public virtual unsafe string GetDepartmentName() {
			return new string(Module1.GoodsInfoGetDepartmentName(m_GoodsInfo));
		}

		public virtual unsafe string GetName() {
			return new string(Module1.GoodsInfoGetName(m_GoodsInfo));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsForcedMarked() {
			return Module1.GoodsInfoIsForcedMarked(m_GoodsInfo);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsServiceTag() {
			return Module1.GoodsInfoIsServiceTag(m_GoodsInfo);
		}
	}
}
