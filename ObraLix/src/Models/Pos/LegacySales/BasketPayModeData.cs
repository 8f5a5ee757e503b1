/*
 * Holds a basket with a chosen pay mode and a Result saying whether the pay mode may change.
 * SetDefaultPayMode forwards to that basket, or returns BasketNotFound when none is held, as in a
 * default-constructed value.
 */
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct BasketPayModeData
    {
        private readonly IBasket m_Basket;

        /// <summary>
        /// `: this()` zeroes every field first, which a struct constructor needs before it may call
        /// the auto-property setters.
        /// </summary>
        public BasketPayModeData( IBasket Basket, Id<CPayMode> PayMode, Result CanChangePayMode )
            : this()
        {
            IsInitialized = true;
            m_Basket = Basket;
            this.PayMode = PayMode;
            this.CanChangePayMode = CanChangePayMode;
        }

        public bool IsInitialized { get; private set; }

        public Id<CPayMode> PayMode { get; set; }

        public Result CanChangePayMode { get; private set; }

        public Result SetDefaultPayMode( Id<CPayMode> Id )
        {
            if( m_Basket == null )
            {
                return (Result)GasKitBasicParts.ResCodes.BasketNotFound;
            }

            return m_Basket.SetDefaultPayMode( Id );
        }
    }
}
