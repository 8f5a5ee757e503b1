using System;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.TheChief;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Fuel.factories
  {
  /// <summary>
  /// Фабрика ТРК.
  /// </summary>
  public interface IFuelPumpFactory
    {
    #region CreatePump method region.

    /// <summary>
    /// Создать колонку.
    /// </summary>
    /// <returns>Колонка.</returns>
    IFuelPump CreatePump(Id<CoreCs.BaseTypes.CPump> FuelPump, IGkFuelPumpManager GkFuelPumpManager, ISystemInfo SystemInfo, ILog Log);

    /// <summary>
    /// Создать колонку.
    /// </summary>
    /// <param name="Index">Индекс колонки.</param>
    /// <returns>Колонка.</returns>
    IFuelPump CreatePump(uint Index, IGkFuelPumpManager GkFuelPumpManager, ISystemInfo SystemInfo, ILog Log);

    #endregion
    }
  }
