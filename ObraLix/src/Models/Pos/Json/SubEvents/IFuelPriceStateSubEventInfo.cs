using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
  /// <summary>
  /// Конфигурация цены на топливо (v1.8)
  /// </summary>
  public interface IFuelPriceStateSubEventInfo
  {
    /// <summary>
    /// Номер группы топлива
    /// </summary>
    Id<CFuelKind> FuelId { get; }

    /// <summary>
    /// Id формы оплаты
    /// </summary>
    Id<CPayMode> PayMode { get; }

    /// <summary>
    /// Наличные (0 - по безналичному расчету, 1 - наличные)
    /// </summary>
    bool Cash { get; }

    /// <summary>
    /// Базисная цена
    /// </summary>
    double? Bprice { get; }
  }
}
