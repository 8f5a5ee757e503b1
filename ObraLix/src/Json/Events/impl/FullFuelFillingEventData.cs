using System;
using System.Collections.Generic;
using System.Linq;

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
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Prepaid", Justification = "Name from contract")]
    public class FullFuelFillingEventData : IFullFuelFillingEventData
    {
        /// <summary>
        ///  Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.FullFuelFilling; } }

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
        /// ИД способа оплаты.
        /// </summary>
        [DataMember(Name = "PMID")]
        public Int32 PayMode { get; set; }

        /// <summary>
        /// Объем налива.
        /// </summary>
        [DataMember(Name = "Vol")]
        public Double FillVolume { get; set; }

        /// <summary>
        /// Сумма налива.
        /// </summary>
        [DataMember(Name = "Sum")]
        public Double FillSum { get; set; }

        /// <summary>
        /// Оптовая цена.
        /// </summary>
        [DataMember(Name = "BPrice")]
        public Double Bprice { get; set; }

        /// <summary>
        /// Заказанный объем.
        /// </summary>
        [DataMember(Name = "OrdVol")]
        public Double OrderVolume { get; set; }

        /// <summary>
        /// Заказанная сумма.
        /// </summary>
        [DataMember(Name = "OrdSum")]
        public Double OrderSum { get; set; }

        /// <summary>
        /// Номер карты.
        /// </summary>
        [DataMember(Name = "Card")]
        public String CardNumber { get; set; }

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
    }//FullFuelFillingEventData
}
