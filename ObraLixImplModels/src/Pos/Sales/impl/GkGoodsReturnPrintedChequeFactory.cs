/*
 * Looks up a cheque by id among the printed cheques of the basket's goods-return data; a null
 * basket yields null quietly, and a missing cheque yields null after a trace.
 */
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
	internal class GkGoodsReturnPrintedChequeFactory : IGkChequeFactory
	{
		public IGkCheque Create(IGkBasket GkBasket, Id<CCheque> Id)
		{
			if (GkBasket == null)
			{
				return null;
			}

            IGkCheque gkCheque = GkBasket.GetGoodsReturnBasketData().GetPrintedCheque(Id);
			if (gkCheque == null)
			{
				TraceEx.Fail("gkCheque is null");
				return null;
			}

			return gkCheque;
		}
	}
}
