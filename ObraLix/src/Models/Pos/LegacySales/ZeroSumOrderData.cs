/*
 * Carries a fuel purchase and an optional sum measure for an order. It forwards a new expected
 * order sum, for display, to the purchase, and returns FuelPurchaseNotFound when no purchase is
 * held.
 */
using CoreCli;
using GasKitBasicParts;
using ObraLix.Models.Pos.Sales;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct ZeroSumOrderData
    {
        private readonly IFuelPurchase m_FuelPurchase;

        public ZeroSumOrderData( IFuelPurchase FuelPurchase, MeasureData<ISum>? SumData )
            : this()
        {
            IsInitialized = true;
            m_FuelPurchase = FuelPurchase;
            this.SumData = SumData;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Null when built without a sum. SetDisplayExpectedOrderSumMoney takes its value as an
        /// argument rather than reading this.
        /// </summary>
        public MeasureData<ISum>? SumData { get; private set; }

        public Result SetDisplayExpectedOrderSumMoney( MeasureData<ISum> Value )
        {
            if( m_FuelPurchase == null )
            {
                return (Result)ResCodes.FuelPurchaseNotFound;
            }

            return m_FuelPurchase.SetDisplayExpectedOrderSumMoney( Value );
        }
    }
}
