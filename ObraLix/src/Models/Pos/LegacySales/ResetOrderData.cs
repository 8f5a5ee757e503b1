/*
 * Wraps a basket so that its legacy stop-reset can be requested. StopReset forwards to
 * LegacyBasketStopReset, or returns BasketNotFound when the value was default-constructed or built
 * with null.
 */
using CoreCli;
using GasKitBasicParts;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct ResetOrderData
    {
        private readonly IBasket m_Basket;

        public ResetOrderData( IBasket Basket )
            : this()
        {
            IsInitialized = true;
            m_Basket = Basket;
        }

        public bool IsInitialized { get; private set; }

        public Result StopReset()
        {
            if( m_Basket == null )
            {
                return (Result)ResCodes.BasketNotFound;
            }

            return m_Basket.LegacyBasketStopReset();
        }
    }
}
