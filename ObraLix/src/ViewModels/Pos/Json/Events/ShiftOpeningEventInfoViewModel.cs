using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.Json.Events;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    /// <summary>
    /// Screen model for a shift opening event. It has the same shape as the closing model, so views
    /// can be shared, and it does no lookups.
    /// </summary>
    public class ShiftOpeningEventInfoViewModel : GkViewModelBase
    {
        private readonly IShiftOpeningEventInfo m_ShiftOpeningEvent;

        public ShiftOpeningEventInfoViewModel(IShiftOpeningEventInfo ShiftOpeningEvent)
        {
            Argument.IsNotNull(() => ShiftOpeningEvent);
            
            this.m_ShiftOpeningEvent = ShiftOpeningEvent;
        }

        /// <summary>
        /// Gets the Tanks value.
        /// </summary>
        public List<ITankStateSubEventInfo> Tanks
        {
            // Lists are returned as the event holds them, with no copying and no null checks, so a
            // missing list reaches the view as null.
            get { return m_ShiftOpeningEvent.Tanks; }
        }

        /// <summary>
        /// Gets the Nozzles value.
        /// </summary>
        public List<INozzleStateSubEventInfo> Nozzles
        {
            get { return m_ShiftOpeningEvent.Nozzles; }
        }

        /// <summary>
        /// Gets the FuelPrices value.
        /// </summary>
        public List<IFuelPriceStateSubEventInfo> FuelPrices
        {
            get { return m_ShiftOpeningEvent.FuelPrices; }
        }

        /// <summary>
        /// Gets the FiscalRegs value.
        /// </summary>
        public List<IFiscalRegStateSubEventInfo> FiscalRegs
        {
            get { return m_ShiftOpeningEvent.FiscalRegs; }
        }

        /// <summary>
        /// Gets the LevelMeters value.
        /// </summary>
        public List<ILevelMeterEventInfo> LevelMeters
        {
            get { return m_ShiftOpeningEvent.LevelMeters; }
        }

        /// <summary>
        /// Gets the Goods value.
        /// </summary>
        public List<IGoodStateSubEventInfo> Goods
        {
            get { return m_ShiftOpeningEvent.Goods; }
        }
    }
}
