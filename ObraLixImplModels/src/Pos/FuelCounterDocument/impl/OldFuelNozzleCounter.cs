/*
 * Mirrors ActualFuelNozzleCounter, but fills its three counters from the nozzle's Old getters,
 * giving the earlier pump value, delta and corrected counter next to the current ones.
 * DocumentNozzle calls Update on both objects in one refresh, so both sets come from the same
 * nozzle document.
 */
using CoreCs.Units.common.v2.concrete;

using VelveTo.SalesManager.FuelCounterManager;

using ObraLix.Models.Pos.FuelCounterDocument;

namespace ObraLixImpl.Models.Pos.FuelCounterDocument.impl
{
	internal class OldFuelNozzleCounter : Catel.Data.ModelBase, INozzleCounterOld
	{
		private readonly Counter				m_PumpValue			= new Counter();			//Значение счётчика ТРК
		private readonly Counter				m_Delta				= new Counter();			//Накопленная ТРК разность после коррекции
		private readonly Counter				m_CounterValue		= new Counter();			//Значение счётчика рукава (после коррекции)

		public void Update(IGkFuelNozzleDocument Nozzle)
		{
			// A null nozzle keeps the previous readings.
			if (Nozzle == null)
			{
				return;
			}

			Nozzle.GetOldNozzleCounterPump(m_PumpValue);
			Nozzle.GetOldNozzleCounterDelta(m_Delta);
			Nozzle.GetOldNozzleCounterValue(m_CounterValue);

		}

		#region INozzleCounter Members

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

		#endregion
	}
}
