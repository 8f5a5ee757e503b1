using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.FuelCounterDocument
  {
  /// <summary>
  /// Информация об счетчике.
  /// </summary>
  public interface INozzleCounterOld : INozzleCounterBase
    {
    #region CounterValue property region.

    /// <summary>
    /// Фактическое показание счетчика пистолета.
    /// </summary>
    ICounter CounterValue { get; }

    #endregion
    }
  }
