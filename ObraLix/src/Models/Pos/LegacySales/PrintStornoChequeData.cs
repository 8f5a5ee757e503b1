/*
 * Holds a basket, a flag saying whether purchases may be corrected, and a Result saying whether a
 * storno cheque may be printed. PrintStornoCheque and CalculatePurchasesParameters pass through to
 * the basket and return BasketNotFound for a missing basket.
 */
using CoreCli;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct PrintStornoChequeData
    {
        private readonly IBasket m_Basket;

        public PrintStornoChequeData( IBasket Basket, bool CanCorrectPurchases, Result CanPrintStornoCheque ) : this()
        {
            IsInitialized = true;
            m_Basket = Basket;
            this.CanCorrectPurchases = CanCorrectPurchases;
            this.CanPrintStornoCheque = CanPrintStornoCheque;
        }

        public bool IsInitialized { get; private set; }

        public bool CanCorrectPurchases { get; private set; }

        public Result CanPrintStornoCheque { get; private set; }

        /// <summary>
        /// CanCorrectPurchases and CanPrintStornoCheque are not consulted by either method; the
        /// caller checks them.
        /// </summary>
        public Result PrintStornoCheque()
        {
            if( m_Basket == null )
            {
                return (Result)GasKitBasicParts.ResCodes.BasketNotFound;
            }

            return m_Basket.PrintStornoCheque();
        }
        
        public Result CalculatePurchasesParameters()
        {
            if( m_Basket == null )
            {
                return (Result)GasKitBasicParts.ResCodes.BasketNotFound;
            }

            return m_Basket.CalculatePurchasesParameters();
        }
    }
}
