using System;
using System.Collections.Generic;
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
    public class FuelIncomeEventData : IFuelIncomeEventData
    {
        /// <summary>
        ///   Тип события.
        /// </summary>
        public EventType EventType { get { return EventType.dbevent_ET_IF; } }

        /// <summary>
        /// Номер РВС
        /// </summary>
        [DataMember(Name = "TID")]
        public Int32 TankId { get; set; }

        /// <summary>
        /// Номер продукта.
        /// </summary>
        [DataMember(Name = "FID")]
        public Int32 FuelId { get; set; }

        /// <summary>
        /// 	Фактический объем слива, л
        /// </summary>
        [DataMember(Name = "fVol")]
        public Double ActualVolume { get; set; }

        /// <summary>
        ///  Плотность нефтепродукта, кг/м3, при температуре слива
        ///  Плотность нефтепродукта, кг/м3, при температуре 15°С нефтепродукта
        /// </summary>
        [DataMember(Name = "fDens")]
        public Double ActualDensity { get; set; }

        /// <summary>
        /// Фактическая температура слива, °С
        /// </summary>
        [DataMember(Name = "fTemp")]
        public Double ActualTemp { get; set; }

        /// <summary>
        /// Объем нефтепродукта по счету, л
        /// </summary>
        [DataMember(Name = "iVol")]
        public Double InvoiceVolume { get; set; }

        /// <summary>
        ///  Масса нефтепродукта по счету, кг
        /// </summary>
        [DataMember(Name = "iMass")]
        public Double InvoiceMass { get; set; }

        /// <summary>
        /// Температура нефтепродукта по счету, °С
        /// </summary>
        [DataMember(Name = "iTemp")]
        public Double InvoiceTemp { get; set; }

        /// <summary>
        /// Номер счета-накладной
        /// </summary>
        [DataMember(Name = "Number")]
        public String InvoiceNumber { get; set; }

        /// <summary>
        /// Дата счета-накладной
        /// </summary>
        [DataMember(Name = "iDate")]
        public String InvoiceDate { get; set; }

        /// <summary>
        ///   Водитель
        /// </summary>
        [DataMember(Name = "Driver")]
        public String Driver { get; set; }

        /// <summary>
        /// Номер транспортного средства
        /// </summary>
        [DataMember(Name = "Truck")]
        public String TruckNumber { get; set; }

        /// <summary>
        /// Комментарий
        /// </summary>
        [DataMember(Name = "Cmnt")]
        public String Comment { get; set; }

        /// <summary>
        /// Состояния РВС
        /// </summary>
        [DataMember(Name = "Tanks")]
        public List<mj.CurrentTankStateSubEventData> TankState { get; set; }

        /// <summary>
        /// Предыдущие состояния РВС
        /// </summary>
        [DataMember(Name = "OldTanks")]
        public List<mj.PreviousTankStateSubEventData> PrevTankState { get; set; }
        
    }//FuelIncomeEventData
}
