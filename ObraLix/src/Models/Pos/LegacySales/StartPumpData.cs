/*
 * Pairs a fuel purchase with a Result saying whether its pump may be started. StartPump forwards
 * to the purchase, or returns FuelPurchaseNotFound when none is held.
 */
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct StartPumpData
    {
        private readonly IFuelPurchase m_FuelPurchase;

        public StartPumpData( IFuelPurchase FuelPurchase, Result CanStartPump )
            : this()
        {
            IsInitialized = true;
            m_FuelPurchase = FuelPurchase;
            this.CanStartPump = CanStartPump;
        }

        public bool IsInitialized { get; private set; }

        public Result CanStartPump { get; private set; }

        /// <summary>
        /// CanStartPump is not consulted here; the caller decides from it before calling.
        /// </summary>
        public Result StartPump()
        {
            if( m_FuelPurchase == null )
            {
                return (Result)GasKitBasicParts.ResCodes.FuelPurchaseNotFound;
            }

            return m_FuelPurchase.StartPump();
        }
    }
}
