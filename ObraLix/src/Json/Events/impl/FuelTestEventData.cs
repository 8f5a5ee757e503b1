using System;
using System.Collections.Generic;

using mj = ObraLix.Json.Events;

using VelveTo.SalesManager.EventsJournal;
using System.Runtime.Serialization;
using ObraLix.Json.SubEvents.impl;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    public class FuelTestEventData : IFuelTestEventData
    {
        /// <summary>
        ///  Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.FuelTest; } }

        /// <summary>
        /// ИД РВС.
        /// </summary>
        [DataMember(Name = "TID")]
        public Int32 TankId { get; set; }

        /// <summary>
        /// ИД топлива.
        /// </summary>
        [DataMember(Name = "FID")]
        public Int32 FuelId { get; set; }

        /// <summary>
        /// ИД ТРК.
        /// </summary>
        [DataMember(Name = "PID")]
        public Int32 PumpId { get; set; }

        /// <summary>
        /// ИД ТРД.
        /// </summary>
        [DataMember(Name = "NZID")]
        public Int32 NozzleId { get; set; }

        /// <summary>
        /// Объем налива.
        /// </summary>
        [DataMember(Name = "Vol")]
        public Double FillVolume { get; set; }

        /// <summary>
        /// Заказанный объем.
        /// </summary>
        [DataMember(Name = "OrdVol")]
        public Double OrderVolume { get; set; }

        /// <summary>
        /// Дельта
        /// </summary>
        [DataMember(Name = "Delta")]
        public Double Delta { get; set; }

        /// <summary>
        /// Дополнительная информация.
        /// </summary>
        [DataMember(Name = "AddInfo")]
        public String AdditionalInfo { get; set; }

        /// <summary>
        /// Перечень НЗ ТРК.
        /// </summary>
        [DataMember(Name = "Nozzles")]
        public List<NozzleStateSubEventData> NozzleState { get; set; }

    }//FuelTestEventData
}
