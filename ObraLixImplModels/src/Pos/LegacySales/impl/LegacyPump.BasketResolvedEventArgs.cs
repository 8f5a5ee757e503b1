/*
 * Carries the basket chosen by the resolver, which may be null, to handlers of BasketResolved.
 */
using System;
using ObraLix.Models.Pos.Sales;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	internal partial class LegacyPump
	{
		internal class BasketResolvedEventArgs : EventArgs
		{
			public BasketResolvedEventArgs(IBasket Basket)
			{
				this.Basket = Basket;
			}

        	public IBasket Basket { get; private set; }
		}
	}
}
