using System;
using System.Collections.Generic;
using ObraLix.Json.SubEvents.impl;

using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    ///  Событие изменения параметров конфигурации.
    /// </summary>
    [DataContract]
    public class ConfigurationChangeEventData : IConfigurationChangeEventData
    {

        #region IConfigurationChangeEventData Members

        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.dbevent_ET_CFG; } }

        
        /// <summary>
        /// Комментарий.
        /// </summary>
        [DataMember(Name = "Cmnt")]  
        public String Comment { get; set; }

        /// <summary>
        /// Список.
        /// </summary>
        [DataMember(Name = "CfgParams")] 
        public List<CfgParamChangeSubEventData> CfgParams { get; set; }
        #endregion
    }//ConfigurationChangeEventData
}//namespace ObraLix.Json.Events.impl
