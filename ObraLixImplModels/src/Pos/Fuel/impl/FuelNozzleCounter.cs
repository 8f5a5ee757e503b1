/*
 * Holds a nozzle's pump, delta and counter values as three Counter objects. Update passes those
 * same readonly instances to the nozzle's getters, and the properties return them by reference
 * rather than as copies.
 */
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class FuelNozzleCounter : Catel.Data.ModelBase, IFuelNozzleCounter
    {
        #region Data fields
        private readonly Counter m_PumpValue = new Counter();
        private readonly Counter m_Delta = new Counter();
        private readonly Counter m_CounterValue = new Counter();
        #endregion

        #region Implementation of IFuelNozzleCounter

        public ICounter PumpValue
        {
            get { return m_PumpValue; }
        }

        public ICounter Delta
        {
            get { return m_Delta; }
        }


        public ICounter CounterValue
        {
            get { return m_CounterValue; }
        }

        public void Update(IGkFuelNozzle Nozzle)
        {
            // A null nozzle returns early and leaves all three counters holding their previous
            // values.
            if (Nozzle == null)
                return;

            Nozzle.GetNozzleCounterPump(m_PumpValue);
            Nozzle.GetNozzleCounterDelta(m_Delta);
            Nozzle.GetNozzleCounterValue(m_CounterValue);                
            
        }

        #endregion
    }
}
