/*
 * Exposes a confirmation event's code, answer and text straight from the wrapped record. The
 * constructor rejects a null record instead of letting a later property read fail.
 */
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ConfirmationEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IConfirmationEventInfo m_Info;
        #endregion
        #region Конструктор
        public ConfirmationEventInfoViewModel(IConfirmationEventInfo Info)
        {
            Catel.Argument.IsNotNull("Info", Info);

            m_Info = Info;
        }
        #endregion
        #region Интерфейс

        #region IConfirmationEventInfo
        public int Code { get { return m_Info.Code; } }

        /// <summary>
        /// Answer is passed through as a plain int, with no interpretation.
        /// </summary>
        public int Answer { get { return m_Info.Answer; } }

        public string Text { get { return m_Info.Text; } }
        #endregion

        #endregion
    }
}
