/*
 * Holds permission checks for the user's rights to view or edit four kinds of data: tank data,
 * fuel incomes, fuel decomes and pump counters. Each check fills a nullable Result through an
 * IUpdatableValue and also returns its own Result code.
 */
using System;

using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.UserPermissionsManager
{
  /// <summary>
  /// Интерфейс Менеджера прав пользователя.
  /// </summary>
  [Guid("DB54BBFA-B19D-493f-8F95-48366E7784A0")]
  [ComVisible(true)]
  public interface IGkUserPermissionsManager : IGkManager
  {
    /// <summary>
    /// No user id is passed, so the implementation decides which user is checked.
    /// </summary>
    Result CanUserViewTankData(LibCoreCli.IUpdatableValue<Result?> Value);
    Result CanUserEditTankData(LibCoreCli.IUpdatableValue<Result?> Value);
    Result CanUserViewFuelIncomes(LibCoreCli.IUpdatableValue<Result?> Value);
    Result CanUserEditFuelIncomes(LibCoreCli.IUpdatableValue<Result?> Value);
    Result CanUserViewFuelDecomes(LibCoreCli.IUpdatableValue<Result?> Value);
    Result CanUserEditFuelDecomes(LibCoreCli.IUpdatableValue<Result?> Value);
    Result CanUserViewPumpCounters(LibCoreCli.IUpdatableValue<Result?> Value);
    Result CanUserEditPumpCounters(LibCoreCli.IUpdatableValue<Result?> Value);
  }
}
