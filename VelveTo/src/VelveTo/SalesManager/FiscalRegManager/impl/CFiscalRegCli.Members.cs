// Members of CFiscalRegCli that the class lacked: getters read the native object of the sales agent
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
using VelveTo.SalesManager.FiscalRegManager;

namespace VelveTo.SalesManager.FiscalRegManager.impl
{
	unsafe partial class CFiscalRegCli
	{
		public virtual unsafe Result CanMoneyIncome(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanMoneyIncome(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanMoneyOutcome(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanMoneyOutcome(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanOpenShift(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanOpenShift(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanPrintCorrectionCheque(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanPrintCorrectionCheque(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanPrintFreeCheque(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanPrintFreeCheque(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanStatusReport(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanStatusReport(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanUnlockFr(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanUnlockFr(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanXReport(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanXReport(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result CanZReport(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateCanZReport(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result GetCurrentState(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesFiscalRegsStateGetCurrentState(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe void GetDiffIncome(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetDiffIncome(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetDiffOutcome(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetDiffOutcome(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetDiffSalesProceedsCash(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetDiffSalesProceedsCash(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetDiffSalesProceedsNonCash(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetDiffSalesProceedsNonCash(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetDiffShiftSalesProceeds(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetDiffShiftSalesProceeds(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetDiffTotalCash(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetDiffTotalCash(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe Result GetDriverProtocol(IUpdatableValue<TDriverProtocol?> Value) {
			return UpdateHelper.SetNullableDriverProtocol(Value, (TDriverProtocol)Module1.SalesFiscalRegsStateGetDriverProtocol(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetExplicitBinding(uint Index, out Id<CWorkPlace> WorkPlaceId) {
			uint workPlaceId;
			bool res = Module1.SalesFiscalRegsStateGetExplicitBinding(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value, Index, out workPlaceId);
			WorkPlaceId = new Id<CWorkPlace>(workPlaceId);
			return res;
		}

		public virtual unsafe uint GetExplicitBindingsCount() {
			return Module1.SalesFiscalRegsStateGetExplicitBindingsCount(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value);
		}

		public virtual unsafe Result GetFfdVersion(IUpdatableValue<TFfdVersions?> Value) {
			return UpdateHelper.SetNullableFfdVersion(Value, (TFfdVersions)Module1.SalesFiscalRegsStateGetFfdVersion(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result GetFrFnState(IUpdatableValue<FiscalRegFnStates?> Value) {
			return UpdateHelper.SetNullableFiscalRegFnState(Value, (FiscalRegFnStates)Module1.SalesFiscalRegsStateGetFrFnState(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetImplicitBinding(uint Index, out Id<CWorkPlace> WorkPlaceId) {
			uint workPlaceId;
			bool res = Module1.SalesFiscalRegsStateGetImplicitBinding(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value, Index, out workPlaceId);
			WorkPlaceId = new Id<CWorkPlace>(workPlaceId);
			return res;
		}

		public virtual unsafe uint GetImplicitBindingsCount() {
			return Module1.SalesFiscalRegsStateGetImplicitBindingsCount(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value);
		}

		public virtual unsafe Result GetNum(IUpdatableValue<Num<CFiscalReg>> Value) {
			return UpdateHelper.SetFiscalRegNum(Value, new Num<CFiscalReg>(Module1.SalesFiscalRegsStateGetNum(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result GetOfdFirstDocumentDate(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesFiscalRegsStateGetOfdFirstDocumentDate(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result GetOfdFnDocumentCount(IUpdatableValue<uint?> Value) {
			return UpdateHelper.SetOptionalUInt(Value, Module1.SalesFiscalRegsStateGetOfdFnDocumentCount(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe IGkFiscalRegPayType GetPayType(uint Index) {
			m_PayType.SetId(m_Id, new Num<CFrPayType>(Module1.SalesFiscalRegsStateGetPayTypeNumByIndex(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value, Index)));
			return m_PayType;
		}

		internal unsafe global::Selsavio.ISalesFiscalRegManager.CSalesFiscalRegsState* GetFiscalRegsState() {
			return m_SalesFiscalRegManager.GetFiscalRegsState();
		}

		public virtual unsafe uint GetPayTypesCount() {
			return Module1.SalesFiscalRegsStateGetPayTypesCount(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value);
		}

		public virtual unsafe Result GetSerialNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesFiscalRegsStateGetSerialNumber(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value)));
		}

		public virtual unsafe Result GetShiftOpenTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesFiscalRegsStateGetShiftOpenTime(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe void GetShiftPassCash(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetShiftPassCash(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe Result GetState(IUpdatableValue<FiscalRegStates?> Value) {
			return UpdateHelper.SetNullableFiscalRegState(Value, (FiscalRegStates)Module1.SalesFiscalRegsStateGetState(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe void GetSumIncome(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumIncome(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumOutcome(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumOutcome(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumSalesProceedsCash(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumSalesProceedsCash(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumSalesProceedsNonCash(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumSalesProceedsNonCash(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumSalesProceedsTotal(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumSalesProceedsTotal(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumShiftSalesProceedsJournal(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumShiftSalesProceedsJournal(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumTotalCash(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumTotalCash(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumTotalSale(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumTotalSale(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumTotalStorno(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumTotalStorno(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe void GetSumUnresetableCounter(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SalesFiscalRegsStateGetSumUnresetableCounter(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value), Value);
		}

		public virtual unsafe Result IsEnvd(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsEnvd(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsEsn(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsEsn(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsMyWorkPlaceExplicitBinding(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsMyWorkPlaceExplicitBinding(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsMyWorkPlaceImplicitBinding(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsMyWorkPlaceImplicitBinding(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsOfdCompatible(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsOfdCompatible(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsOfdFfdVersion105AndHigher(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsOfdFfdVersion105AndHigher(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsOfdFfdVersion12AndHigher(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsOfdFfdVersion12AndHigher(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsOpenBoxSupported(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesFiscalRegsStateIsOpenBoxSupported(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsOsn(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsOsn(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsPsn(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsPsn(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsReadyForPrint(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesFiscalRegsStateIsReadyForPrint(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsRepeatChequeSupported(IUpdatableValue<bool> Value) {
			return UpdateHelper.SetBool(Value, Module1.SalesFiscalRegsStateIsRepeatChequeSupported(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsShiftOpen(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsShiftOpen(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsUsnInc(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsUsnInc(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}

		public virtual unsafe Result IsUsnIncOut(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesFiscalRegsStateIsUsnIncOut(m_SalesFiscalRegManager.GetFiscalRegsState(), m_Id.Value));
		}
	}
}
