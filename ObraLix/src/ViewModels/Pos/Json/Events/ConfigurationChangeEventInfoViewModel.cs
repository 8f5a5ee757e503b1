/*
 * Exposes a configuration change event's comment and its list of changed configuration parameters,
 * both taken straight from the wrapped record with no lookups.
 */
using System.Collections.Generic;

using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ConfigurationChangeEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IConfigurationChangeEventInfo m_ConfigurationChangeEventInfo;
        #endregion
        #region Конструктор
        public ConfigurationChangeEventInfoViewModel(IConfigurationChangeEventInfo ConfigurationChangeEventInfo)
        {
            // A null record fails here and not on the first property read.
            Catel.Argument.IsNotNull("ConfigurationChangeEventInfo", ConfigurationChangeEventInfo);

            m_ConfigurationChangeEventInfo = ConfigurationChangeEventInfo;
        }
        #endregion
        #region Интерфейс

        #region IConfigurationChangeEventInfo
        public string Comment { get { return m_ConfigurationChangeEventInfo.Comment; } }

        /// <summary>
        /// Returns the record's own list, not a copy, so callers share it with the record.
        /// </summary>
        public List<ICfgParamChangeSubEventInfo> CfgParams { get { return m_ConfigurationChangeEventInfo.CfgParams; } }
        #endregion

        #endregion
    }
}
