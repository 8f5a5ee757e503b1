using System.Collections.Generic;

using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Закрытие (начало) смены
	/// </summary>
	public interface IShiftClosingEventInfo : IJsonEventInfo
	{
		/// <summary>
		/// Конфигурация резервуаров на начало смены
		/// </summary>
    List<ITankStateSubEventInfo> Tanks { get; }
		
		/// <summary>
		/// Конфигурация раздаточных рукавов на начало смены
		/// </summary>
    List<INozzleStateSubEventInfo> Nozzles { get; }
		
		/// <summary>
		/// Конфигурация цен на топливо на начало смены
		/// </summary>
    List<IFuelPriceStateSubEventInfo> FuelPrices { get; }

		/// <summary>
		/// Конфигурация кассовых аппаратов на начало смены
		/// </summary>
    List<IFiscalRegStateSubEventInfo> FiscalRegs { get; }

    /// <summary>
    /// Конфигурация топливомерных датчиков на начало смены
    /// </summary>
    List<ILevelMeterEventInfo> LevelMeters { get; }

    /// <summary>
    /// Конфигурация товаров на начало смены
    /// </summary>
    List<IGoodStateSubEventInfo> Goods { get; }

  }
}
