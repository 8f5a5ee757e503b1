using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
  /// Конец налива топлива (v1.8)
	/// </summary>
  public interface IPumpStopEventInfo : IJsonEventInfo
  {
		/// <summary>
		/// Id расходной накладной
		/// </summary>
		Id<CBasket> Basket { get; }
		
		/// <summary>
		/// Id ёмкости
		/// </summary>
		Id<CFuelTank> TankId { get; }

    /// <summary>
    /// Id вида топлива
    /// </summary>
    Id<CFuelKind> FuelId { get; }

    /// <summary>
    /// ID колонки
    /// </summary>
    Id<CPump> PumpId { get; }

		/// <summary>
		/// Id раздаточного рукава
		/// </summary>
		Id<CNozzle> NozzleId { get; }

    /// <summary>
    /// Код окончания выдачи топлива (см описание событий окончания выдачи топлива)
    /// </summary>
    int? StopCode { get; }
		
		/// <summary>
		/// Объем выданного топлива
		/// </summary>
		double ? FillVolume { get; }
		
		/// <summary>
		/// Сумма выданного топлива
		/// </summary>
		double ? FillSum { get; }

		/// <summary>
		/// Цена в задании на выдачу
		/// </summary>
		double ? OrderPrice { get; }
		
		/// <summary>
		/// Дополнительная информация (например, номер талона на ГСМ)
		/// </summary>
		string AdditionalInfo { get; }

    /// <summary>
    /// Конфигурация раздаточных рукавов
    /// </summary>
    List<INozzleStateSubEventInfo> Nozzles { get; }
	}
}
