// Members of CSolroZoCardsPurchasesOperationProgressParamsCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CSolroZoCardsPurchasesOperationProgressParamsCli
	{
		public virtual unsafe Id<CGoods> GetArticle(uint Index) {
			return new Id<CGoods>(Module1.SolroZoCardsPurchasesOperationProgressGetArticle(m_NativeData, Index));
		}

		public virtual unsafe Result GetCardNumber(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SolroZoCardsPurchasesOperationProgressGetCardNumber(m_NativeData)));
		}

		public virtual unsafe Id<CFuelKind> GetFuelKindId(uint Index) {
			return new Id<CFuelKind>(Module1.SolroZoCardsPurchasesOperationProgressGetFuelKindId(m_NativeData, Index));
		}

		public virtual unsafe void GetMoneyValue(uint Index, uint DiscountIndex, IUpdatableValue<MeasureData<ISum>> Value) {
			UpdatableValueHelper.Update(Module1.SolroZoCardsPurchasesOperationProgressGetMoneyValue(m_NativeData, Index, DiscountIndex), Value);
		}

		public virtual unsafe void GetPercentValue(uint Index, uint DiscountIndex, IUpdatableValue<MeasureData<IDiscount>> Value) {
			UpdatableValueHelper.UpdateFromJustValue(Module1.SolroZoCardsPurchasesOperationProgressGetPercentValue(m_NativeData, Index, DiscountIndex), Value);
		}
	}
}
