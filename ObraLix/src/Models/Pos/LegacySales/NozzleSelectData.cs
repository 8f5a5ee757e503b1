/*
 * Describes a nozzle selection in one of two shapes, built only through the static factories.
 * SetNozzle holds a fuel purchase plus the chosen nozzle, pump, pump state and modify permission.
 * SetPump holds only a requested pump id and no purchase. SetPumpNozzle forwards to the purchase
 * when one is held.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Models.Pos.LegacySales
{
    public struct NozzleSelectData
    {
        private readonly IFuelPurchase m_FuelPurchase;

        public static NozzleSelectData SetNozzle( IFuelPurchase FuelPurchase, Num<CNozzle> Nozzle, Id<CPump> PumpId, LegacyPumpStates State, Result CanModify )
        {
            return new NozzleSelectData( FuelPurchase ) { Nozzle = Nozzle, PumpId = PumpId, State = State, CanModify = CanModify };
        }

        public static NozzleSelectData SetPump( Id<CPump> RequestedPumpId )
        {
            // No purchase is held here, so SetPumpNozzle on this value returns
            // FuelPurchaseNotFound.
            return new NozzleSelectData( null ) { RequestedPumpId = RequestedPumpId };
        }

        public bool IsInitialized { get; private set; }

        public Id<CPump> RequestedPumpId { get; private set; }

        public Id<CPump> PumpId { get; private set; }

        public LegacyPumpStates State { get; private set; }

        public Result CanModify { get; private set; }

        public Num<CNozzle> Nozzle { get; private set; }

        public TaskExecutedHandler<IFuelPurchase, Result> OnExecutedHandler { get; private set; }

        public Result SetPumpNozzle( Id<CPump> Id, Num<CNozzle> Num )
        {
            if( m_FuelPurchase == null )
            {
                return (Result)GasKitBasicParts.ResCodes.FuelPurchaseNotFound;
            }

            return m_FuelPurchase.SetPumpNozzle( Id, Num );
        }

        /// <summary>
        /// Private, so values come only from the factories, whose object initializers then fill the
        /// private-setter properties.
        /// </summary>
        private NozzleSelectData( IFuelPurchase FuelPurchase )
            : this()
        {
            IsInitialized = true;
            m_FuelPurchase = FuelPurchase;
        }
    }
}
