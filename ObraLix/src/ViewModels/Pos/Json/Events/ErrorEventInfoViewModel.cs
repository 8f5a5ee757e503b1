/*
 * Exposes an error event's code and text straight from the wrapped record, which the constructor
 * requires to be non-null.
 */
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ErrorEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IErrorEventInfo m_Info;
        #endregion
        #region Конструктор
        public ErrorEventInfoViewModel(IErrorEventInfo Info)
        {
            Catel.Argument.IsNotNull("Info", Info);

            m_Info = Info;
        }
        #endregion
        #region Интерфейс

        #region IErrorEventInfo
        /// <summary>
        /// Code is passed through as a plain int, with no mapping to a message.
        /// </summary>
        public int Code { get { return m_Info.Code; } }

        public string Text { get { return m_Info.Text; } }
        #endregion

        #endregion
    }
}
