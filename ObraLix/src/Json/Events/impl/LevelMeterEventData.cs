using System;
using VelveTo.SalesManager.EventsJournal;

using System.Runtime.Serialization;

namespace ObraLix.Json.Events.impl
{
    /// <summary>
    /// Класс, используется для десеариализации JSON, для дальнейшей обработки. 
    /// Класс является оберткой для данных о событии.
    /// </summary>
    [DataContract]
    public class LevelMeterEventData : ILevelMeterEventData
    {
        #region ILevelMeterEventData Members

        /// <summary>
        /// Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.dbevent_ET_LM; } }

        /// <summary>
        /// Номер РВС
        /// </summary>
        [DataMember(Name = "TID")]
        public Int32? TankId { get; set; }

        /// <summary>
        /// Номер топлива
        /// </summary>
        [DataMember(Name = "FID")]
        public Int32? FuelId { get; set; }

        /// <summary>
        /// Номер уровнемера
        /// </summary>
        [DataMember(Name = "LevID")]
        public Int32? LevelMeterId { get; set; }

        /// <summary>
        /// Общий объем в резервуаре, л.
        /// </summary>
        [DataMember(Name = "Vol")]
        public Double? CommonVolume { get; set; }

        /// <summary>
        /// Общий уровень в резервуаре, мм
        /// </summary>
        [DataMember(Name = "Lev")]
        public Double? CommonLevel { get; set; }

        /// <summary>
        /// Плотность рабочая, кг/м
        /// </summary>
        [DataMember(Name = "Dens")]
        public Double? Density { get; set; }

        /// <summary>
        /// Температура рабочая, °C
        /// </summary>
        [DataMember(Name = "Temp")]
        public Double? Temperature { get; set; }

        /// <summary>
        /// Объём подтоварной воды, л.
        /// </summary>
        [DataMember(Name = "VolH2O")]
        public Double? WaterVolume { get; set; }

        /// <summary>
        /// Уровень подтоварной воды, мм.
        /// </summary>
        [DataMember(Name = "LevH2O")]
        public Double? WaterLevel { get; set; }

        #endregion
    }//LevelMeterEventData
}//namespace ObraLix.Json.Events.impl
