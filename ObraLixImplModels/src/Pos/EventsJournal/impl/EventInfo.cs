/*
 * Holds one event-journal entry as a Catel model, keeping its type, time, workplace, operator name
 * and raw JSON. It parses the JSON into a typed IJsonEventInfo once, in the constructor, using the
 * parser that was passed in. All setters are private, so an entry does not change after it is
 * built. Property values live in Catel's registered property store, reached through GetValue and
 * SetValue, rather than in plain fields.
 */
namespace ObraLixImpl.Models.Pos.EventsJournal.impl
{
    using System;

    using Catel;
    using Catel.Data;

    using CoreCs.BaseTypes;

    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Json.Common;
    using ObraLix.Models.Pos.EventsJournal;
    using ObraLix.Models.Pos.Json;

    internal class EventInfo : ModelBase, IEventInfo
    {
        /// <summary>
        /// Kept only for the single parse in the constructor; it is never replaced.
        /// </summary>
        private readonly IJsonParser m_JsonParser;

        public EventInfo(EventType EventType, DateTime EventTime, Id<CWorkPlace> WorkPlace, String OperatorName, String JsonContent, IJsonParser JsonParser)
        {
            // Catel's check throws ArgumentNullException here, before any property is set, because
            // ParseJsonContent would otherwise dereference a null parser.
            Argument.IsNotNull(() => JsonParser);

            this.EventType = EventType;
            this.EventTime = EventTime;
            this.WorkPlace = WorkPlace;
            this.OperatorName = OperatorName;
            this.JsonContent = JsonContent;
            this.m_JsonParser = JsonParser;

            // Must run after JsonContent and EventType are assigned, since ParseJsonContent reads
            // both of them through their properties.
            ParseJsonContent();
        }

        /// <summary>
        /// Stores the parser's result as is; an unrecognized type or unusable JSON becomes whatever
        /// the parser returns, such as UnknownEventInfo from JsonParser.
        /// </summary>
        private void ParseJsonContent()
        {
            this.JsonEventInfo = m_JsonParser.Parse(this.JsonContent, this.EventType);
        }

        #region Свойства

        /// <summary>
        /// Registered with only a name and type, unlike the other properties, which pass explicit
        /// defaults and flags.
        /// </summary>
        public static readonly PropertyData JsonEventInfoProperty = RegisterProperty("JsonEventInfo", typeof(IJsonEventInfo));

        public IJsonEventInfo JsonEventInfo
        {
            get { return GetValue<IJsonEventInfo>(JsonEventInfoProperty); }
            private set { SetValue(JsonEventInfoProperty, value); }
        }

        /// <summary>
        /// The boolean arguments are passed identically for EventType, EventTime, WorkPlace,
        /// OperatorName and JsonContent, so all five are registered with the same options.
        /// </summary>
        public static readonly PropertyData EventTypeProperty = RegisterProperty<EventType>("EventType", typeof(EventType), default(EventType), null, false, true, true);

        public EventType EventType
        {
            get { return GetValue<EventType>(EventTypeProperty); }
            private set { SetValue(EventTypeProperty, value); }
        }

        public static readonly PropertyData EventTimeProperty = RegisterProperty<DateTime>("EventTime", typeof(DateTime), default(DateTime), null, false, true, true);

        public DateTime EventTime
        {
            get { return GetValue<DateTime>(EventTimeProperty); }
            private set { SetValue(EventTimeProperty, value); }
        }

        public static readonly PropertyData WorkPlaceProperty = RegisterProperty<Id<CWorkPlace>>("WorkPlace", typeof(Id<CWorkPlace>), default(Id<CWorkPlace>), null, false, true, true);

        public Id<CWorkPlace> WorkPlace
        {
            get { return GetValue<Id<CWorkPlace>>(WorkPlaceProperty); }
            private set { SetValue(WorkPlaceProperty, value); }
        }

        public static readonly PropertyData OperatorNameProperty = RegisterProperty<String>("OperatorName", typeof(String), null, null, false, true, true);

        public String OperatorName
        {
            get { return GetValue<String>(OperatorNameProperty); }
            private set { SetValue(OperatorNameProperty, value); }
        }

        public static readonly PropertyData JsonContentProperty = RegisterProperty<String>("JsonContent", typeof(String), null, null, false, true, true);

        public String JsonContent
        {
            get { return GetValue<String>(JsonContentProperty); }
            private set { SetValue(JsonContentProperty, value); }
        }
        #endregion
    }
}
