// Members of CCardsGroupFuelCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CCardsGroupFuelCli
	{
		public virtual unsafe Result GetChargeAbs(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value) {
			return UpdatableValueHelper.UpdateFromPriceUnit(Module1.LocalCardGroupsFuelGetChargeAbs(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value), Value);
		}

		public virtual unsafe Result GetChargePercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value) {
			return UpdatableValueHelper.UpdateFromJustValue(Module1.LocalCardGroupsFuelGetChargePercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value), Value);
		}

		public virtual unsafe Result GetDiscountAbs(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value) {
			return UpdatableValueHelper.UpdateFromPriceUnit(Module1.LocalCardGroupsFuelGetDiscountAbs(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value), Value);
		}

		public virtual unsafe Result GetDiscountPercent(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IDiscount>> Value) {
			return UpdatableValueHelper.UpdateFromJustValue(Module1.LocalCardGroupsFuelGetDiscountPercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value), Value);
		}

		public virtual unsafe Result GetSalePrice(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IPrice>> Value) {
			return UpdatableValueHelper.UpdateFromPriceUnit(Module1.LocalCardGroupsFuelGetSalePrice(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value), Value);
		}

		public virtual unsafe Result IsBasePrice(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsFuelIsBasePrice(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsDiscount(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsFuelIsDiscount(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsDiscountPercent(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsFuelIsDiscountPercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsOwnPrice(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsFuelIsOwnPrice(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsRestricted(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsFuelIsRestricted(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsSurcharge(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsFuelIsSurcharge(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}

		public virtual unsafe Result IsSurchargePercent(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsFuelIsSurchargePercent(m_CardsGroup.GetNativeGroups(), m_CardsGroup.GetGroupId().Value, m_Id.Value));
		}
	}
}
