using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
  /// Начало налива топлива (v1.8)
	/// </summary>
  public interface IPumpStartEventInfo : IJsonEventInfo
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
    /// Задание на объем топлива
    /// </summary>
    double? OrderVolume { get; }
    
    /// <summary>
    /// Задание на сумму топлива
    /// </summary>
		double? OrderSum { get; }

    /// <summary>
    /// Задание на цену топлива
    /// </summary>
		double? OrderPrice { get; }

		/// <summary>
    /// Цена топлива на момент начала налива
		/// </summary>
		double? Bprice { get; }
		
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
