using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;
using mj = ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    public class FuelIncomeRemoveEventData : IFuelIncomeRemoveEventData
    {
        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.dbevent_ET_IFD; } }
        
    }//FuelIncomeRemoveEventData
}
