using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.Json.Events;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    /// <summary>
    /// Screen model for a shift closing event. It only passes through the state lists recorded at
    /// closing, with no lookups.
    /// </summary>
    public class ShiftClosingEventInfoViewModel : GkViewModelBase
    {
        private readonly IShiftClosingEventInfo m_Info;

        public ShiftClosingEventInfoViewModel(IShiftClosingEventInfo Info)
        {
            Argument.IsNotNull(() => Info);
            
            this.m_Info = Info;
        }

        /// <summary>
        /// Gets the Tanks value.
        /// </summary>
        public List<ITankStateSubEventInfo> Tanks
        {
            // All lists are returned as the event holds them, with no copying and no null checks,
            // so an event without a list gives null to the view.
            get { return m_Info.Tanks; }
        }

        /// <summary>
        /// Gets the Nozzles value.
        /// </summary>
        public List<INozzleStateSubEventInfo> Nozzles
        {
            get { return m_Info.Nozzles; }
        }

        /// <summary>
        /// Gets the FuelPrices value.
        /// </summary>
        public List<IFuelPriceStateSubEventInfo> FuelPrices
        {
            get { return m_Info.FuelPrices; }
        }

        /// <summary>
        /// Gets the FiscalRegs value.
        /// </summary>
        public List<IFiscalRegStateSubEventInfo> FiscalRegs
        {
            get { return m_Info.FiscalRegs; }
        }

        /// <summary>
        /// Gets the LevelMeters value.
        /// </summary>
        public List<ILevelMeterEventInfo> LevelMeters
        {
            get { return m_Info.LevelMeters; }
        }

        /// <summary>
        /// Gets the Goods value.
        /// </summary>
        public List<IGoodStateSubEventInfo> Goods
        {
            get { return m_Info.Goods; }
        }
    }
}
