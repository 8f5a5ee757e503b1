/*
 * Read-only event payload pairing a comment with a list of CfgParamChangeSubEventData entries; its
 * event kind comes from the inherited EventType.
 */
using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IConfigurationChangeEventData : IJsonEventData
    {        
        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment{ get; }

        /// <summary>
        /// Список параметров
        /// </summary>
        List<CfgParamChangeSubEventData> CfgParams{ get; }
    }
}
