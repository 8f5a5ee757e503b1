/*
 * Pairs a basket with a flag saying whether it is empty; both are set once, in the constructor.
 */
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public class PromoteBasketData
    {
        public PromoteBasketData( IBasket Basket, bool IsEmpty )
        {
            this.Basket = Basket;
            this.IsEmpty = IsEmpty;
        }

        public IBasket Basket { get; private set; }

        public bool IsEmpty { get; private set; }
    }
}
