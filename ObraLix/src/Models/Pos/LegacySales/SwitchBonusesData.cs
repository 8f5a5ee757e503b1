/*
 * Wraps a basket so bonuses can be switched on it, passing back the payment income id that the
 * basket produces.
 */
using CoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct SwitchBonusesData
    {
        private readonly IBasket m_Basket;

        public SwitchBonusesData( IBasket Basket ) : this()
        {
            IsInitialized = true;
            m_Basket = Basket;
        }

        public bool IsInitialized { get; private set; }

        public Result SwitchBonuses( out Id<CPaymentIncome> IncomeId )
        {
            if( m_Basket == null )
            {
                // An out parameter must be assigned on every path, so a default id goes out with
                // BasketNotFound.
                IncomeId = new Id<CPaymentIncome>();
                return (Result)GasKitBasicParts.ResCodes.BasketNotFound;
            }

            return m_Basket.SwitchBonuses( out IncomeId );
        }
    }
}
