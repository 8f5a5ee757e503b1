/*
 * Binds a basket to a pay mode id at construction. TogglePayment later toggles that fixed pay mode
 * on the basket and hands back the resulting payment income id.
 */
using CoreCli;
using GasKitBasicParts;
using ObraLix.Models.Pos.Sales;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct TogglePaymentData
    {
        private readonly IBasket m_Basket;
        private readonly Id<CPayMode> m_PayModeId;

        public TogglePaymentData( IBasket Basket, Id<CPayMode> PayModeId ) : this()
        {
            IsInitialized = true;
            m_Basket = Basket;
            m_PayModeId = PayModeId;
        }

        public bool IsInitialized { get; private set; }

        public Result TogglePayment( out Id<CPaymentIncome> IncomeId )
        {
            if( m_Basket == null )
            {
                // The out id must be assigned before returning, so a default id accompanies
                // BasketNotFound.
                IncomeId = new Id<CPaymentIncome>();
                return (Result)ResCodes.BasketNotFound;
            }

            return m_Basket.ToggleLegacyBasketPayment( m_PayModeId, out IncomeId );
        }
    }
}
