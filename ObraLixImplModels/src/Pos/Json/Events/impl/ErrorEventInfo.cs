/*
 * Copies an error payload's code and text into a new typed record, or returns an UnknownEventInfo
 * when the payload is not error data.
 */
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    class ErrorEventInfo : IErrorEventInfo
    {
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            var lErrorJsonEventInfo = new ErrorEventInfo();
            var lDataDynamic = JsonEventData as IErrorEventData;
            if (lDataDynamic == null)
                return new UnknownEventInfo();
            lErrorJsonEventInfo.Code = lDataDynamic.Code;
            lErrorJsonEventInfo.Text = lDataDynamic.Text;

            return lErrorJsonEventInfo;
        }

        #region Принудительные реализации

        /// <summary>
        /// EventType is constant for this class, so every error record reports dbevent_ET_ER
        /// whatever code the payload holds.
        /// </summary>
        public EventType EventType { get { return EventType.dbevent_ET_ER; } }

        #endregion

        #region Собсвтенные реализации

        public int Code { get; private set; }
        public string Text { get; private set; }

        #endregion
    }
}
