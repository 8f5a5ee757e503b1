/*
 * Holds a native sales basket pointer and a log, and records the active payment either by Id or by
 * position. SetId and SetIndex each reset the other selector, so only the one called last is set.
 */
namespace VelveTo
{
	namespace SalesManager.impl
	{
		using System;
		using CoreCli.Log;
		using CoreCs.BaseTypes;
		public partial class CActivePaymentCli: IGkActivePayment
		{
			public unsafe CActivePaymentCli(Selsavio.CSalesBasket* SaleBasket, IGkLog Log)
			{
				this.m_SaleBasket = SaleBasket;
				this.m_Log = Log;
			}
			public void SetId(Id<CPaymentIncome> ActivePaymentId)
			{
				this.m_ActivePaymentId = ActivePaymentId;
				// -1 marks that no index is set while an Id selects the payment.
				this.m_Index = -1;
			}
			public void SetIndex(UInt32 Index)
			{
				// The unsigned index is cast to Int32, so an Index above Int32.MaxValue becomes
				// negative.
				this.m_Index = (Int32)Index;
				Id<CPaymentIncome> emptyId = default(Id<CPaymentIncome>);
				this.m_ActivePaymentId = emptyId;
			}
			protected unsafe Selsavio.CSalesBasket* m_SaleBasket;
			protected Id<CPaymentIncome> m_ActivePaymentId;
			protected Int32 m_Index;
			protected IGkLog m_Log;
		}
	}
}
