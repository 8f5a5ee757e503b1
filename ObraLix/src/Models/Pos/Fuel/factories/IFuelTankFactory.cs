using System;
using VelveTo.SalesManager.FuelManager;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Fuel.factories
  {
  /// <summary>
  /// Фабрика ёмкостей.
  /// </summary>
  public interface IFuelTankFactory
    {
    #region CreateTank method region.

    /// <summary>
    /// Создать резервуар.
    /// </summary>
    /// <param name="FuelTank">ID резервуара.</param>
    /// <param name="SalesFuelManager">Менеджер резервуаров.</param>
    /// <returns>Резервуар.</returns>
    IFuelTank CreateTank(Id<CoreCs.BaseTypes.CFuelTank> FuelTank, IGkSalesFuelManager SalesFuelManager);

    /// <summary>
    /// Создать резервуар.
    /// </summary>
    /// <param name="Index">Индекс резервуара.</param>
    /// <param name="SalesFuelManager">Менеджер резервуаров.</param>
    /// <returns>Резервуар.</returns>
    IFuelTank CreateTank(uint Index, IGkSalesFuelManager SalesFuelManager);

    #endregion
    }
  }
