using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Json.SubEvents
{
  /// <summary>
  /// Текущая конфигурация резервуара
  /// </summary>
  public interface ICurrentTankStateSubEventInfo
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
    /// Блокировка
    /// </summary>
    bool Lock { get; }

    /// <summary>
    /// Объем топлива
    /// </summary>
    double? Volume { get; }

    /// <summary>
    /// Уровень топлива
    /// </summary>
    double? Level { get; }

    /// <summary>
    /// Плотность топлива
    /// </summary>
    double? Density { get; }

    /// <summary>
    /// Температура топлива
    /// </summary>
    double? Temperature { get; }

    /// <summary>
    /// Объем воды
    /// </summary>
    double? WaterVolume { get; }

    /// <summary>
    /// Уровень воды
    /// </summary>
    double? WaterLevel { get; }
  }
}
