/*
 * Carries a basket with flags for computing purchase parameters and for printing with a cheque,
 * plus a Result saying whether the sale cheque may be printed. CalculatePurchasesParameters and
 * PrintRequiredCheque forward to the basket, and either returns BasketNotFound when no basket is
 * held.
 */
using CoreCli;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct PrintRequiredChequeData
    {
        private readonly IBasket m_Basket;

        public PrintRequiredChequeData( IBasket Basket, bool CanCalculatePurchases, bool WithCheque, Result CanPrintSaleCheque )
            : this()
        {
            IsInitialized = true;
            m_Basket = Basket;
            this.CanCalculatePurchases = CanCalculatePurchases;
            this.WithCheque = WithCheque;
            this.CanPrintSaleCheque = CanPrintSaleCheque;
        }

        public bool IsInitialized { get; private set; }

        public bool CanCalculatePurchases { get; private set; }

        public bool WithCheque { get; private set; }

        public Result CanPrintSaleCheque { get; private set; }

        /// <summary>
        /// Neither method reads the stored flags, so CanCalculatePurchases and CanPrintSaleCheque
        /// are for the caller to check first.
        /// </summary>
        public Result CalculatePurchasesParameters()
        {
            if( m_Basket == null )
            {
                return (Result)GasKitBasicParts.ResCodes.BasketNotFound;
            }

            return m_Basket.CalculatePurchasesParameters();
        }

        public Result PrintRequiredCheque()
        {
            if( m_Basket == null )
            {
                return (Result)GasKitBasicParts.ResCodes.BasketNotFound;
            }

            return m_Basket.PrintRequiredCheque();
        }
    }
}
