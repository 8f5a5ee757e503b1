using System;
using VelveTo.SalesManager.FuelManager;
using CoreCs.BaseTypes;


namespace ObraLix.Models.Pos.Fuel.factories
  {
  public interface IFuelKindFactory
    {
    #region CreateFuelKind method region.

    /// <summary>
    /// Создать вид топлива.
    /// </summary>
    /// <param name="FuelKindId">ID вида топлива.</param>
    /// <param name="FuelKindManager">Менеджер вида топлива.</param>
    /// <returns>Вид топлива.</returns>
    IFuelKind CreateFuelKind(Id<CoreCs.BaseTypes.CFuelKind> FuelKindId, IGkFuelKindManager FuelKindManager);

    /// <summary>
    /// Создать вид топлива.
    /// </summary>
    /// <param name="Index">Индекс вида топлива.</param>
    /// <param name="FuelKindManager">Менеджер вида топлива.</param>
    /// <returns>Вид топлива.</returns>
    IFuelKind CreateFuelKind(uint Index, IGkFuelKindManager FuelKindManager);
   
    #endregion
    }
  }
