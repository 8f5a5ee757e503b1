/*
 * Tracks the nozzle number of the current transaction and the matching nozzle object from the
 * shared list.
 */
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class TransactionData : ITransactionData
    {
        public TransactionData( ObservableCollection< IFuelNozzle > Nozzles, ILog Log )
		{
			m_Nozzles  = Nozzles;
			m_Log	   = Log;
		}

		public IValue< Num< CNozzle > > NozzleNum { get { return m_NozzleNum; } }
		public ObservableCollection< IFuelNozzle > ActiveNozzles { get { return m_ActiveNozzles; } }

		public void SetNozzleNum( Num< CNozzle > NewNozzleNum )
		{
			// The number is stored even when no nozzle in the list matches it. In that case
			// ActiveNozzles keeps its previous content, and a zero number empties it.
			m_NozzleNum.Value = NewNozzleNum;
			NozzlesHelper.TakeNozzleByNum( m_Nozzles, NewNozzleNum, m_ActiveNozzles );
		}

        private readonly DispatcherEditableValue< Num< CNozzle > >	m_NozzleNum		 = new DispatcherEditableValue< Num< CNozzle > >();
        /// <summary>
        /// Holds at most one nozzle after each SetNozzleNum call.
        /// </summary>
        private readonly ObservableCollection< IFuelNozzle > m_ActiveNozzles  = new ObservableCollection< IFuelNozzle >();
		private readonly ObservableCollection< IFuelNozzle > m_Nozzles;
		private readonly ILog m_Log;
	}
}
