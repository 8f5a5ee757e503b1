/*
 * Holds one journal event's display values (workplace, operator, raw content text, event type and
 * time) as read-only properties that only the two constructors fill. Both constructors expose the
 * workplace through the same private value object rather than a plain string.
 */
namespace GasKitUI.ViewModels.Pos.Journal
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Models.Pos.Json;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignEventInfoViewModel
    {
        public DesignEventInfoViewModel(
            string WorkPlace, 
            string OperatorName, 
            string JsonContent, 
            EventType EventType,
            DateTime EventTime)
        {
            // Field initializers run before the constructor body, so the value object already
            // exists here. Its text is overwritten with the argument and that same instance is
            // exposed, so WorkPlace reads the passed workplace.
            m_WorkPlace.Value = WorkPlace;
            this.WorkPlace = m_WorkPlace;
            this.OperatorName = OperatorName;
            this.JsonContent = JsonContent;
            this.EventType = EventType;
            this.EventTime = EventTime;
        }

        public DesignEventInfoViewModel()
        {
            // Without arguments, the workplace keeps the text from the field initializer, the
            // other members get fixed sample values, and EventTime is read once at construction.
            WorkPlace = m_WorkPlace;
            OperatorName = "John";
            JsonContent = "abra-kadabra";
            EventType = EventType.EventMonitoringPosMessages;
            EventTime = DateTime.Now;
        }

        public IJsonEventInfo JsonEventInfo { get; private set; }
        public EventType EventType { get; private set; }
        public DateTime EventTime { get; private set; }
        public IValue<string> WorkPlace { get; private set; }
        public string OperatorName { get; private set; }
        public string JsonContent { get; private set; }

        private readonly DummyValue<string> m_WorkPlace =
            new DummyValue<string>("Рабочее место");
    }
}
