using System.Collections.Generic;

using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
	/// Открытие смены
	/// </summary>
	public interface IShiftOpeningEventInfo : IJsonEventInfo
	{
		/// <summary>
		/// Конфигурация резервуаров на конец смены
		/// </summary>
    List<ITankStateSubEventInfo> Tanks { get; }
		
		/// <summary>
		/// Конфигурация раздаточных рукавов на конец смены
		/// </summary>
    List<INozzleStateSubEventInfo> Nozzles { get; }

		/// <summary>
		/// Конфигурация цен на топливо на конец смены
		/// </summary>
    List<IFuelPriceStateSubEventInfo> FuelPrices { get; }
		
		/// <summary>
		/// Конфигурация кассовых аппаратов на конец смены
		/// </summary>
    List<IFiscalRegStateSubEventInfo> FiscalRegs { get; }
		
		/// <summary>
		/// Конфигурация топливомерных датчиков на конец смены
		/// </summary>
    List<ILevelMeterEventInfo> LevelMeters { get; }
		
		/// <summary>
		/// Конфигурация товаров на конец смены
		/// </summary>
    List<IGoodStateSubEventInfo> Goods { get; }
	}
}
