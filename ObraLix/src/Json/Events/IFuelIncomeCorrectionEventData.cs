using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IFuelIncomeCorrectionEventData : IJsonEventData
    {
        /// <summary>
        /// Ид резервуара
        /// </summary>
        int TankId{ get; }

        /// <summary>
        /// Ид нефтепродукта
        /// </summary>
        int FuelId{ get; }

        /// <summary>
        /// Фактический объем
        /// </summary>
        double ActualVolume{ get; }

        /// <summary>
        /// Фактическая плотность
        /// </summary>
        double ActualDensity{ get; }

        /// <summary>     
        /// Фактическая темпеатура        
        /// </summary>
        double ActualTemp{ get; }

        /// <summary>
        /// Объем по ТТН
        /// </summary>
        double InvoiceVolume{ get; }

        /// <summary>
        /// Масса по ТТН
        /// </summary>
        double InvoiceMass{ get; }

        /// <summary>
        /// Температура по ТТН
        /// </summary>
        double InvoiceTemp{ get; }

        /// <summary>
        /// Номер ТТН
        /// </summary>
        string InvoiceNumber{ get; }

        /// <summary>
        /// Дата ТТН
        /// </summary>
        string InvoiceDate{ get; }

        /// <summary>
        /// Водитель
        /// </summary>
        string Driver{ get; }

        /// <summary>
        /// Номер машины
        /// </summary>
        string TruckNumber{ get; }

        /// <summary>
        /// Комментарий
        /// </summary>
        string Comment{ get; }

        /// <summary>
        /// Состояние резервуара
        /// </summary>
        List<CurrentTankStateSubEventData> TankState{ get; }

        /// <summary>
        /// Предыдущее состояние резервуара
        /// </summary>
        List<PreviousTankStateSubEventData> PrevTankState{ get; }
    }
}
