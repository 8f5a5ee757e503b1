/*
 * Carries a fuel purchase and an optional volume measure for an order. It forwards a new expected
 * order volume, for display, to the purchase, and returns FuelPurchaseNotFound when no purchase is
 * held.
 */
using CoreCli;
using GasKitBasicParts;
using ObraLix.Models.Pos.Sales;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct ZeroVolumeOrderData
    {
        private readonly IFuelPurchase m_FuelPurchase;

        public ZeroVolumeOrderData( IFuelPurchase FuelPurchase, MeasureData<IVolume>? VolumeData )
            : this()
        {
            IsInitialized = true;
            m_FuelPurchase = FuelPurchase;
            this.VolumeData = VolumeData;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Null when built without a volume. SetDisplayExpectedOrderVolume takes its value as an
        /// argument rather than reading this.
        /// </summary>
        public MeasureData<IVolume>? VolumeData { get; private set; }

        public Result SetDisplayExpectedOrderVolume( MeasureData<IVolume> Value )
        {
            if( m_FuelPurchase == null )
            {
                return (Result)ResCodes.FuelPurchaseNotFound;
            }

            return m_FuelPurchase.SetDisplayExpectedOrderVolume( Value );
        }
    }
}
