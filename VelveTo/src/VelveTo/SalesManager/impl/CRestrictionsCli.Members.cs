// Members of CRestrictionsCli that the class lacked: getters read the native object of the sales agent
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
using VelveTo.SalesManager;

namespace VelveTo.SalesManager.impl
{
	unsafe partial class CRestrictionsCli
	{
		public virtual unsafe void GetBonusPercent(Id<CPurchase> PurchaseId, IUpdatableValue< MeasureData<IDiscount> > Value) {
			UpdatableValueHelper.UpdateFromJustValue(Module1.SalesBasketRestrictionsGetBonusPercent(m_SaleBasket, PurchaseId.Value), Value);
		}

		public virtual unsafe void GetCommonBonusPrice(IUpdatableValue< MeasureData<IPrice> > Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketRestrictionsGetCommonBonusPrice(m_SaleBasket), Value);
		}

		public virtual unsafe Id<CFuelKind> GetFuelKindLimit(UInt32 Index) {
			return new Id<CFuelKind>(Module1.SalesBasketRestrictionsGetFuelKindLimit(m_SaleBasket, Index));
		}

		public virtual unsafe UInt32 GetFuelLimitsCount() {
			return Module1.SalesBasketRestrictionsGetFuelLimitsCount(m_SaleBasket);
		}

		public virtual unsafe void GetFuelSumLimit(Id<CFuelKind> FuelKindId, IUpdatableValue< MeasureData<ISum> > Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketRestrictionsGetFuelSumLimit(m_SaleBasket, FuelKindId.Value), Value);
		}

		public virtual unsafe void GetFuelVolumeLimit(Id<CFuelKind> FuelKindId, IUpdatableValue< MeasureData<IVolume> > Value) {
			UpdatableValueHelper.UpdateFromFuelVolume(Module1.SalesBasketRestrictionsGetFuelVolumeLimit(m_SaleBasket, FuelKindId.Value), Value);
		}

		public virtual unsafe Id<CPurchase> GetPurchase(UInt32 Index) {
			return new Id<CPurchase>(Module1.SalesBasketRestrictionsGetPurchase(m_SaleBasket, Index));
		}

		public virtual unsafe void GetPurchaseBonusAvailable(Id<CPurchase> PurchaseId, IUpdatableValue< MeasureData<IBonus> > Value) {
			UpdatableValueHelper.UpdateFromBonusMeasure(Module1.SalesBasketRestrictionsGetPurchaseBonusAvailable(m_SaleBasket, PurchaseId.Value), Value);
		}

		public virtual unsafe void GetPurchaseBonusPrice(Id<CPurchase> PurchaseId, IUpdatableValue< MeasureData<IPrice> > Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesBasketRestrictionsGetPurchaseBonusPrice(m_SaleBasket, PurchaseId.Value), Value);
		}

		public virtual unsafe UInt32 GetPurchaseBonusesCount() {
			return Module1.SalesBasketRestrictionsGetPurchaseBonusesCount(m_SaleBasket);
		}

		public virtual unsafe void GetTotalAvailableBonusCount(IUpdatableValue< MeasureData<IBonus> > Value) {
			UpdatableValueHelper.UpdateFromBonusMeasure(Module1.SalesBasketRestrictionsGetTotalAvailableBonusCount(m_SaleBasket), Value);
		}

		public virtual unsafe void GetTotalSumLimit(IUpdatableValue< MeasureData<ISum> > Value) {
			UpdatableValueHelper.Update(Module1.SalesBasketRestrictionsGetTotalSumLimit(m_SaleBasket), Value);
		}
	}
}
