using System;
using VelveTo.SalesManager.EventsJournal;
using mj = ObraLix.Json.Events;

using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    public class FuelFillingСorrectionEventData : IFuelFillingСorrectionEventData
    {
        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.FuelFillingСorrection; } }

        /// <summary>
        /// Номер РВС, из которого отливали.
        /// </summary>
        [DataMember(Name = "TID")]
        public Int32 TankId { get; set; }

        /// <summary>
        /// Номер продукта.
        /// </summary>
        [DataMember(Name = "FID")]
        public Int32 FuelId { get; set; }

        /// <summary>
        /// Номер ТРК, отпустившей топливо.
        /// </summary>
        [DataMember(Name = "PID")]
        public Int32 PostId { get; set; }

        /// <summary>
        /// Номер раздаточного крана, отпустившего топливо.
        /// </summary>
        [DataMember(Name = "NZID")]
        public Int32 NozzleId { get; set; }

        /// <summary>
        /// Ид способа оплаты.
        /// </summary>
        [DataMember(Name = "PMID")]
        public Int32 PayMode { get; set; }

        /// <summary>
        /// Объем отлива
        /// </summary>
        [DataMember(Name = "Vol")]
        public Double FillVolume { get; set; }

        /// <summary>
        /// Стоимость
        /// </summary>
        [DataMember(Name = "Sum")]
        public Double FillSum { get; set; }

        /// <summary>
        /// Оптовая цена
        /// </summary>
        [DataMember(Name = "BPrice")]
        public Double Bprice { get; set; }

        
    }//FuelFillingСorrectionEventData
}
