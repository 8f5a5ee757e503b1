// Members of CPayModeCli that the class lacked: getters read the native object of the sales agent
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
using VelveTo.Common;
using VelveTo.SalesManager.PayModeManager;

namespace VelveTo.SalesManager.PayModeManager.impl
{
	unsafe partial class CPayModeCli
	{
		public virtual unsafe Result GetFailureReason(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesPayModeListGetFailureReason(m_SalesPayModeManager.GetPayModeState(), m_Id.Value)));
		}

		public virtual unsafe Id<CFuelKind> GetFuelKind(uint Index) {
			return new Id<CFuelKind>(Module1.SalesPayModeListGetFuelKind(m_SalesPayModeManager.GetPayModeState(), m_Id.Value, Index));
		}

		public virtual unsafe void GetFuelKindPriceCash(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<IPrice>> Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesPayModeListGetFuelKindPriceCash(m_SalesPayModeManager.GetPayModeState(), m_Id.Value, FuelKind.Value), Value);
		}

		public virtual unsafe void GetFuelKindPriceCash(uint Index, IUpdatableValue<MeasureData<IPrice>> Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesPayModeListGetFuelKindPriceCash_2(m_SalesPayModeManager.GetPayModeState(), m_Id.Value, Index), Value);
		}

		public virtual unsafe void GetFuelKindPriceNonCash(Id<CFuelKind> FuelKind, IUpdatableValue<MeasureData<IPrice>> Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesPayModeListGetFuelKindPriceNonCash(m_SalesPayModeManager.GetPayModeState(), m_Id.Value, FuelKind.Value), Value);
		}

		public virtual unsafe void GetFuelKindPriceNonCash(uint Index, IUpdatableValue<MeasureData<IPrice>> Value) {
			UpdatableValueHelper.UpdateFromPriceUnit(Module1.SalesPayModeListGetFuelKindPriceNonCash_2(m_SalesPayModeManager.GetPayModeState(), m_Id.Value, Index), Value);
		}

		public virtual unsafe uint GetFuelKindsCount() {
			return Module1.SalesPayModeListGetFuelKindsCount(m_SalesPayModeManager.GetPayModeState(), m_Id.Value);
		}

		public virtual unsafe Result GetIsFailured(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListGetIsFailured(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result GetIsFreeChoice(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListGetIsFreeChoice(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result GetIsVisible(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListGetIsVisible(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result GetName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesPayModeListGetName(m_SalesPayModeManager.GetPayModeState(), m_Id.Value)));
		}

		public virtual unsafe Result GetNum(IUpdatableValue<Num<CPayMode>> Value) {
			return UpdateHelper.SetPayModeNum(Value, new Num<CPayMode>(Module1.SalesPayModeListGetNum(m_SalesPayModeManager.GetPayModeState(), m_Id.Value)));
		}

		public virtual unsafe Result IsOwnFuelPricesCash(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListIsOwnFuelPricesCash(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsOwnFuelPricesNonCash(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListIsOwnFuelPricesNonCash(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsPayCashAllowed(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListIsPayCashAllowed(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsPayModePluginKindBankCardProcessing(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesPayModeListIsPayModePluginKindBankCardProcessing(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsPayModePluginKindFuelBusinessSberbank(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesPayModeListIsPayModePluginKindFuelBusinessSberbank(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsPayModePluginKindLocalCards(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesPayModeListIsPayModePluginKindLocalCards(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsPayModePluginKindSimple(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesPayModeListIsPayModePluginKindSimple(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsPayModePluginKindSolroZoCards(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesPayModeListIsPayModePluginKindSolroZoCards(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsPayNonCashAllowed(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListIsPayNonCashAllowed(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		public virtual unsafe Result IsQualifiedForFreeCheque(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesPayModeListIsQualifiedForFreeCheque(m_SalesPayModeManager.GetPayModeState(), m_Id.Value));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool IsValid() {
			return Module1.SalesPayModeListIsValid(m_SalesPayModeManager.GetPayModeState(), m_Id.Value);
		}
	}
}
