/*
 * Exposes an exit event's name and version strings from the wrapped record. The constructor
 * rejects a null record.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ExitEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IExitEventInfo m_Info;
        #endregion
        #region Конструктор
        public ExitEventInfoViewModel(IExitEventInfo Info)
        {
            Catel.Argument.IsNotNull("Info", Info);

            m_Info = Info;
        }
        #endregion
        #region Интерфейс

        #region IExitEventInfo
        /// <summary>
        /// Both values are read from the record on each access and are not stored here.
        /// </summary>
        public string Name { get { return m_Info.Name; } }
        public string Version { get { return m_Info.Version; } }
        #endregion

        #endregion
    }
}
