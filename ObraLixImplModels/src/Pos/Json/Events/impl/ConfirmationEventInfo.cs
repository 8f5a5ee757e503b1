/*
 * Copies a confirmation payload, made of a code, an answer and a text, into a new typed record,
 * returning an UnknownEventInfo when the payload is of another type.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class ConfirmationEventInfo : IConfirmationEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lErrorJsonEventInfo = new ConfirmationEventInfo();
            var lDataDynamic = JsonEventData as IConfirmationEventData;
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            // Code, Answer and Text are passed through unchanged; no mapping or validation is
            // applied to the numbers.
            lErrorJsonEventInfo.Code = lDataDynamic.Code;
            lErrorJsonEventInfo.Answer = lDataDynamic.Answer;
            lErrorJsonEventInfo.Text = lDataDynamic.Text;

            return lErrorJsonEventInfo;
        }

        #region Принудительные реализации

        /// <summary>
        /// Every instance reports ConfirmationSet, whatever the payload holds.
        /// </summary>
        public EventType EventType { get { return EventType.ConfirmationSet; } }

        #endregion

        #region Собсвтенные реализации

        public int Code { get; private set; }
        public int Answer { get; private set; }
        public string Text { get; private set; }

        #endregion
    }
}
