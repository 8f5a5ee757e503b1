/*
 * Read-only event payload with a comment, new tank states and previous tank states.
 */
using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface ITankStateCorrectionEventData : IJsonEventData
    {        
        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment{ get; }

        List<TankStateSubEventData> NewTankState{ get; }

        /// <summary>
        /// Prior states use a separate PreviousTankStateSubEventData type, unlike NewTankState.
        /// </summary>
        List<PreviousTankStateSubEventData> PreviousTankState{ get; }
    }
}
