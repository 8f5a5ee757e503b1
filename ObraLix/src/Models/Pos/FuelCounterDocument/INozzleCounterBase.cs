using Catel.Data;
using ObraLix.Models.Common;
using LibCommonCs.Observable;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FuelCounterManager;

namespace ObraLix.Models.Pos.FuelCounterDocument
  {
  /// <summary>
  /// Информация об счетчике пистолета.
  /// </summary>
  public interface INozzleCounterBase : IModel
    {
    #region CounterValue property region.

    /// <summary>
    /// Значение счетчика пистолета.
    /// </summary>
    ICounter PumpValue { get; }

    #endregion

    #region Delta property region.

    /// <summary>
    /// Изменение показаний на табло пистолета.
    /// </summary>
    ICounter Delta { get; }

    #endregion

    #region SetCounter method region.

    /// <summary>
    /// Обновить документ.
    /// </summary>
    void Update(IGkFuelNozzleDocument Nozzle);





    #endregion
    }
  }
