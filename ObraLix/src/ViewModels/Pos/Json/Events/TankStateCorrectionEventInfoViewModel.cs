/*
 * Exposes a tank state correction event for display: its comment plus the new and previous tank
 * state lists. Each is read straight from the event info on every access, after a null check at
 * construction.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.Json.Events;
using Catel;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class TankStateCorrectionEventInfoViewModel : GkViewModelBase
    {
        private readonly ITankStateCorrectionEventInfo m_TankStateCorrction;

        public TankStateCorrectionEventInfoViewModel(ITankStateCorrectionEventInfo TankStateCorrection)
        {
            Argument.IsNotNull(() => TankStateCorrection);
            
            this.m_TankStateCorrction = TankStateCorrection;
        }

        /// <summary>
        /// Gets the Comment value.
        /// </summary>
        public String Comment
        {
            get { return m_TankStateCorrction.Comment; }
        }

        /// <summary>
        /// Gets the NewTankState value.
        /// </summary>
        public List<ITankStateSubEventInfo> NewTankState
        {
            // Returns the event's own list. New and previous states use different sub-event types,
            // so the two lists are not interchangeable.
            get { return m_TankStateCorrction.NewTankState; }
        }

        /// <summary>
        /// Gets the PreviousTankState value.
        /// </summary>
        public List<IPreviousTankStateSubEventInfo> PreviousTankState
        {
            get { return m_TankStateCorrction.PreviousTankState; }
        }
    }
}
