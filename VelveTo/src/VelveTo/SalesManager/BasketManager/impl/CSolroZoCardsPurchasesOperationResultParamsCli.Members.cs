// Members of CSolroZoCardsPurchasesOperationResultParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CSolroZoCardsPurchasesOperationResultParamsCli
	{
		public virtual unsafe Id<CGoods> GetArticle(uint Index) {
			return new Id<CGoods>(Module1.SolroZoCardsPurchasesOperationResultGetArticle(m_NativeData, Index));
		}

		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SolroZoCardsPurchasesOperationResultGetCardNumber(m_NativeData)));
		}

		public virtual unsafe Id<CFuelKind> GetFuelKindId(uint Index) {
			return new Id<CFuelKind>(Module1.SolroZoCardsPurchasesOperationResultGetFuelKindId(m_NativeData, Index));
		}

		public virtual unsafe void GetMoneyValue(uint Index, uint DiscountIndex, IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SolroZoCardsPurchasesOperationResultGetMoneyValue(m_NativeData, Index, DiscountIndex), Value);
		}

		public virtual unsafe void GetPercentValue(uint Index, uint DiscountIndex, IUpdatableValue<MeasureData<IDiscount>> Value) {
			UpdatableValueHelper.UpdateFromJustValue(Module1.SolroZoCardsPurchasesOperationResultGetPercentValue(m_NativeData, Index, DiscountIndex), Value);
		}

		public virtual unsafe Result GetReplyText(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SolroZoCardsPurchasesOperationResultGetReplyText(m_NativeData)));
		}

		public virtual unsafe Result GetResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SolroZoCardsPurchasesOperationResultGetResult(m_NativeData)));
		}
	}
}
