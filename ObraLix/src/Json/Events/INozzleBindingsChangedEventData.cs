/*
 * Read-only event payload: a comment plus nozzle state entries.
 */
using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface INozzleBindingsChangedEventData : IJsonEventData
    {        
        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment{ get; }

        /// <summary>
        /// Element type NozzleStateSubEventData is shared with other nozzle payloads.
        /// </summary>
        List<NozzleStateSubEventData> Nozzles{ get; }
    }
}
