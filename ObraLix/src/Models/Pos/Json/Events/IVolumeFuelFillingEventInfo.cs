using System.Collections.Generic;

using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json.SubEvents;

namespace ObraLix.Models.Pos.Json.Events
{
	/// <summary>
  /// Выдача топлива на объем (v1.8)
	/// </summary>
  public interface IVolumeFuelFillingEventInfo : IJsonEventInfo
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
    /// Id формы оплаты (v1.8)
    /// </summary>
    Id<CPayMode> PayMode { get; }

    /// <summary>
		/// Объем выданного топлива
		/// </summary>
		double ? FillVolume { get; }
		
		/// <summary>
		/// Стоимость выданного топлива
		/// </summary>
		double ? FillSum { get; }
		
		/// <summary>
		/// Цена за единицу
		/// </summary>
		double ? Bprice { get; }
		
		/// <summary>
		/// Объем в задании на выдачу
		/// </summary>
		double ? OrderVolume { get; }
		
		/// <summary>
		/// Номер дисконтной карты
		/// </summary>
		string CardNumber { get; }
		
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
