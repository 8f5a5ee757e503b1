/*
 * Bundles a basket with its printing state: whether the order is full tank, the purchase
 * transaction status, and two Results saying whether the receipt cheque and the non-required
 * cheque may be printed. Both print methods forward to the basket. They return BasketNotFound when
 * no basket is held, as in a default-constructed value.
 */
using CoreCli;
using CoreCli.Log;
using GasKitBasicParts;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct PrintNonFiscalChequeData
    {
        private readonly IBasket m_Basket;

        public PrintNonFiscalChequeData( IBasket Basket, bool IsFullTank, TTransStatus PurchaseTransaction, Result CanPrintReceiptCheque, Result CanPrintNonRequiredCheque )
            : this()
        {
            IsInitialized = true;
            m_Basket = Basket;
            this.CanPrintNonRequiredCheque = CanPrintNonRequiredCheque;
            this.CanPrintReceiptCheque = CanPrintReceiptCheque;
            this.PurchaseTransaction = PurchaseTransaction;
            this.IsFullTank = IsFullTank;
        }

        public bool IsInitialized { get; private set; }

        public bool IsFullTank { get; private set; }

        public TTransStatus PurchaseTransaction { get; private set; }


        public Result CanPrintReceiptCheque { get; private set; }

        public Result CanPrintNonRequiredCheque { get; private set; }

        /// <summary>
        /// The stored Can… Results are not checked here, so callers read them before asking to
        /// print.
        /// </summary>
        public Result PrintReceiptCheque()
        {
            if( m_Basket == null )
            {
                return (Result)ResCodes.BasketNotFound;
            }

            return m_Basket.PrintReceiptCheque();
        }

        public Result PrintNonFiscalCheque()
        {
            if( m_Basket == null )
            {
                return (Result)ResCodes.BasketNotFound;
            }

            return m_Basket.PrintNonFiscalCheque();
        }
    }
}
