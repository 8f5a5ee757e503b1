/*
 * Looks up a regular cheque by id directly in the basket, returning null quietly for a null basket
 * and, after a trace, for a missing cheque.
 */
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
	internal class GkChequeFactory : IGkChequeFactory
	{
		public IGkCheque Create(IGkBasket GkBasket, Id<CCheque> Id)
		{
			if (GkBasket == null)
			{
				return null;
			}

			IGkCheque gkCheque = GkBasket.GetCheque(Id);
			if (gkCheque == null)
			{
				TraceEx.Fail("gkCheque is null");
				return null;
			}

			return gkCheque;
		}
	}
}
