using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
  /// <summary>
  /// Конфигурация раздаточного рукава
  /// </summary>
  public interface INozzleStateSubEventInfo
  {
    /// <summary>
    /// Id резервуара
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
    /// Блокировка
    /// </summary>
    bool Lock { get; }

    /// <summary>
    /// Электронный счетчик
    /// </summary>
    double? Ecounter { get; }

    /// <summary>
    /// Смещение между электронным счетчиком и показанием электронного табло
    /// </summary>
    double? Delta { get; }
  }
}
