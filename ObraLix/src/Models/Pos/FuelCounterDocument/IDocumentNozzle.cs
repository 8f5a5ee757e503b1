using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using VelveTo;
using VelveTo.SalesManager.FuelCounterManager;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCli;

namespace ObraLix.Models.Pos.FuelCounterDocument
  {
  /// <summary>
  /// Пистолет.
  /// </summary>
  public interface IDocumentNozzle : IModel, INumable<CoreCs.BaseTypes.CNozzle>
    {
    #region DocumentId property region.

    /// <summary>
    /// ID картотеки.
    /// </summary>
    Id<CoreCs.BaseTypes.CDocument> DocumentId { get; }

    #endregion

    #region FuelPumpId property region.

    /// <summary>
    /// ID колонки.
    /// </summary>
    Id<CoreCs.BaseTypes.CPump> FuelPumpId { get; }

    #endregion

    #region NozzleNum property region.

    /// <summary>
    /// Номер пистолета.
    /// </summary>
    Num<CoreCs.BaseTypes.CNozzle> NozzleNum { get; }

    #endregion

    #region PumpNum property region.

    /// <summary>
    /// Номер колонки,.
    /// </summary>
    IValue<Num<CoreCs.BaseTypes.CPump>> PumpNum { get; }

    #endregion

    #region TankNum property region.

    /// <summary>
    /// Номер ёмкости,.
    /// </summary>
    IValue<Num<CoreCs.BaseTypes.CFuelTank>> TankNum { get; }

    #endregion

    #region FuelKindName property region.

    /// <summary>
    /// Вид топлива,.
    /// </summary>
    IValue<string> FuelKindName { get; }

    #endregion

    #region ActualCounter property region.

    /// <summary>
    /// Показания сейчас.
    /// </summary>
    INozzleCounterActual ActualCounter { get; }

    #endregion

    #region OldCounter property region.

    /// <summary>
    /// Старые показания картона.
    /// </summary>
    INozzleCounterOld OldCounter { get; }

    #endregion

    #region SalesNozzleCounter property region.

    /// <summary>
    /// Объем топлива, проданного через пистолет.
    /// </summary>
    ICounter SalesNozzleCounter { get; }

    #endregion

    #region CorrectionNozzleCounter property region.

    /// <summary>
    /// Объем топлива, скорректированного для пистолета.
    /// </summary>
    ICounter CorrectionNozzleCounter { get; }

    #endregion

    #region ShiftBeginNozzleCounter property region.

    /// <summary>
    /// Показания счетчика пистолета на начало смены.
    /// </summary>
    ICounter ShiftBeginNozzleCounter { get; }

    #endregion

    #region NozzleShiftChange property region.

    /// <summary>
    /// Объем топлива, полученный в результате смены пистолета.
    /// </summary>
    ICounter NozzleShiftChange { get; }

    #endregion

    #region NozzleShiftDifference property region.

    /// <summary>
    /// Объем топлива, полученный в результате замены пистолета.
    /// </summary>
    ICounter NozzleShiftDifference { get; }

    #endregion


    #region Update method region.

    /// <summary>
    /// Обновить картотеку.
    /// </summary>
    void Update();

    /// <summary>
    /// Обновить картотеку.
    /// </summary>
    /// <param name="UpdateData">Данные для обновления.</param>
    void Update(ItemsListChangedData UpdateData);

    #endregion

    #region SetCounterValue method for concrete counter.

    /// <summary>
    /// Установить значение счетчика пистолета для конкретного счетчика.
    /// </summary>
    /// <param name="CounterValue">Значение счетчика.</param>
    /// <returns></returns>
    Result SetCounterValue(MeasureData<ICounter> CounterValue);

    #endregion
    }
  }
