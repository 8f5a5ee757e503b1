/*
 * Read-only event payload pairing a comment with a list of NozzleStateSubEventData entries; its
 * shape matches the nozzle bindings change payload.
 */
using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface INozzleStateCorrectionEventData : IJsonEventData
    {        
        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment{ get; }

        /// <summary>
        /// Состояние рукавов
        /// </summary>
        List<NozzleStateSubEventData> NozzleState{ get; }
    }
}
