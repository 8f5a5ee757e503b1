using System.Collections.Generic;

using ObraLix.Json.SubEvents.impl;
using ObraLix.Json.Events.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IShiftClosingEventData : IJsonEventData
    {
        /// <summary>
        /// Состояние резервуаров
        /// </summary>
        List<TankStateSubEventData> Tanks{ get; }
        
        /// <summary>
        /// Состояние рукавов топливораздаточной колонки
        /// </summary>
        List<NozzleStateSubEventData> Nozzles{ get; }
        
        /// <summary>
        /// Цены нефтепродуктов
        /// </summary>
        List<FuelPriceStateSubEventData> FuelPrices{ get; }
        
        /// <summary>
        /// Состояние фискальных регистраторов
        /// </summary>
        List<FiscalRegStateSubEventData> FiscalRegs{ get; }
        
        /// <summary>
        /// Состояние уровнемеров
        /// </summary>
        List<LevelMeterEventData> LevelMeters{ get; }
                
        /// <summary>
        /// Состояние остатков на складах
        /// </summary>
        List<GoodStateSubEventData> Goods{ get; }
    }
}
