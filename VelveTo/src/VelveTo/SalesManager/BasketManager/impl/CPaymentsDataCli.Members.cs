// Members of CPaymentsDataCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CPaymentsDataCli
	{
		public virtual unsafe void GetBonusCount(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.StornoChequePaymentParamsGetBonusCount(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType), Value);
		}

		public virtual unsafe Id<CPaymentIncome> GetPaymentItemId(uint Index) {
			return new Id<CPaymentIncome>(Module1.StornoChequePaymentParamsGetPaymentItemId(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType, Index));
		}

		public virtual unsafe void GetPaymentItemMaxSum(Id<CPaymentIncome> ActivePaymentId, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.StornoChequePaymentParamsGetPaymentItemMaxSum(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType, ActivePaymentId.Value), Value);
		}

		public virtual unsafe void GetPaymentItemMaxSum(uint Index, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.StornoChequePaymentParamsGetPaymentItemMaxSum_2(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType, Index), Value);
		}

		public virtual unsafe void GetPaymentItemPaySum(Id<CPaymentIncome> ActivePaymentId, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.StornoChequePaymentParamsGetPaymentItemPaySum(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType, ActivePaymentId.Value), Value);
		}

		public virtual unsafe void GetPaymentItemPaySum(uint Index, IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.StornoChequePaymentParamsGetPaymentItemPaySum_2(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType, Index), Value);
		}

		public virtual unsafe uint GetPaymentSumListCount() {
			return Module1.StornoChequePaymentParamsGetPaymentSumListCount(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType);
		}

		public virtual unsafe void GetTotalMoneySum(IUpdatableValue<MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.StornoChequePaymentParamsGetTotalMoneySum(m_StornoChequePaymentParams.GetNativeData(), (int)m_SourceType), Value);
		}
	}
}
