/*
 * Maps a configuration change payload into a record with a comment and the list of changed
 * parameters. Initialize saves the cast payload in a field of the receiving instance.
 * InitProperties then copies the comment, and FillCfgParamsList wraps every parameter entry in a
 * CfgParamChangeSubEventInfo. Both helpers read that field, so they work only after Initialize has
 * set it.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using System.Collections.Generic;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class ConfigurationChangeEventInfo : IConfigurationChangeEventInfo
    {
        /// <summary>
        /// Overwritten on every Initialize call and shared by both helpers.
        /// </summary>
        IConfigurationChangeEventData m_ConfigurationChangeEventData;
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lConfChangedObject = new ConfigurationChangeEventInfo();
            m_ConfigurationChangeEventData = JsonEventData as IConfigurationChangeEventData;
            if (m_ConfigurationChangeEventData == null)
                return new UnknownEventInfo();
            InitProperties(lConfChangedObject);
            FillCfgParamsList(lConfChangedObject);

            return lConfChangedObject;
        }

        void FillCfgParamsList(ConfigurationChangeEventInfo ConfChangedObject)
        {
            // The list is assigned before the null check, so CfgParams is empty rather than null
            // when the payload has no parameters.
            ConfChangedObject.CfgParams = new List<ICfgParamChangeSubEventInfo>();
            if (m_ConfigurationChangeEventData.CfgParams == null)
                return;
            foreach (var lItem in m_ConfigurationChangeEventData.CfgParams)
            {
                ConfChangedObject.CfgParams.Add(new CfgParamChangeSubEventInfo(lItem));
            }
        }

        void InitProperties(ConfigurationChangeEventInfo ConfChangedObject)
        {
            ConfChangedObject.Comment = m_ConfigurationChangeEventData.Comment;
        }

        #region Принудительные реализации

        public EventType EventType { get { return EventType.dbevent_ET_CFG; } }

        #endregion
        #region Собственные реализации

        public string Comment { get; private set; }

        public List<ICfgParamChangeSubEventInfo> CfgParams { get; private set; }

        #endregion
    }
}
