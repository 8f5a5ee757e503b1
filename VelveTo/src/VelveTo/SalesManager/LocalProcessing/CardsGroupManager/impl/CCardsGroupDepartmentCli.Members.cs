// Members of CCardsGroupDepartmentCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl
{
	unsafe partial class CCardsGroupDepartmentCli
	{
		public virtual unsafe Result GetChargePercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value) {
			return UpdatableValueHelper.UpdateFromJustValue(Module1.LocalCardGroupsDepartmentGetChargePercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value), Value);
		}

		public virtual unsafe Result GetDiscountPercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value) {
			return UpdatableValueHelper.UpdateFromJustValue(Module1.LocalCardGroupsDepartmentGetDiscountPercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value), Value);
		}

		public virtual unsafe Result IsBasePrice(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsDepartmentIsBasePrice(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsDiscountPercent(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsDepartmentIsDiscountPercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsRestricted(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsDepartmentIsRestricted(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsSurchargePercent(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsDepartmentIsSurchargePercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}
	}
}
