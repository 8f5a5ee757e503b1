/*
 * Declares a factory for fuel nozzle models, built from either a nozzle number or a uint index,
 * each tied to a pump ID, pump manager and log.
 */
using System;
using VelveTo.SalesManager.FuelManager;
using CoreCli.Log;
using CoreCs.BaseTypes;


namespace ObraLix.Models.Pos.Fuel.factories
  {
  /// <summary>
  /// Both overloads take the same pump, manager and log arguments, so callers choose only how the
  /// nozzle is identified.
  /// </summary>
  public interface IFuelNozzleFactory
    {
    /// <summary>
    /// Создать пистолет.
    /// </summary>
    /// <returns>Пистолет.</returns>
    IFuelNozzle CreateNozzle(Num<CoreCs.BaseTypes.CNozzle> FuelNozzle, Id<CoreCs.BaseTypes.CPump> FuelPump, IGkFuelPumpManager GkFuelPumpManager, ILog Log);

    /// <summary>
    /// Создать пистолет.
    /// </summary>
    /// <param name="Index">Индекс пистолета.</param>
    /// <returns>Пистолет.</returns>
    IFuelNozzle CreateNozzle(uint Index, Id<CoreCs.BaseTypes.CPump> FuelPump, IGkFuelPumpManager GkFuelPumpManager, ILog Log);

    }
  }
