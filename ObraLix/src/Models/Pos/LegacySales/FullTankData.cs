/*
 * Carries a fuel purchase, an optional error code, the full-tank order-mode flag and a Result
 * saying whether the order may be modified. SetToFullTank forwards to the purchase; with no
 * purchase it returns FuelPurchaseNotFound.
 */
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct FullTankData
    {
        private readonly IFuelPurchase m_FuelPurchase;

        public FullTankData( IFuelPurchase FuelPurchase, Result? ErrorCode, bool IsFuelOrderModeByFullT, Result CanModify )
            : this()
        {
            IsInitialized = true;
            m_FuelPurchase = FuelPurchase;
            this.ErrorCode = ErrorCode;
            this.IsFuelOrderModeByFullT = IsFuelOrderModeByFullT;
            this.CanModify = CanModify;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Null when no error was passed, so "no error" stays distinct from every Result value.
        /// </summary>
        public Result? ErrorCode { get; private set; }

        public bool IsFuelOrderModeByFullT { get; private set; }

        public Result CanModify { get; private set; }

        public Result SetToFullTank()
        {
            if( m_FuelPurchase == null )
            {
                return (Result)GasKitBasicParts.ResCodes.FuelPurchaseNotFound;
            }

            return m_FuelPurchase.SetToFullTank();
        }
    }
}
