/*
 * Disposable model that gives the user's view and edit rights for tank data, fuel incomes, fuel
 * decomes and pump counters as nullable Result values.
 */
using Catel.Data;
using CoreCli;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using LibCommonCs.Observable;
using System;

namespace ObraLix.Models.Pos.UserPermissions {
  public interface IUserPermissionsManager : IModel, IDisposable {
    /// <summary>
    /// Each area has one view check and one edit check, eight values in all.
    /// </summary>
    IValue<Result?> CanUserViewTankData { get; }
    IValue<Result?> CanUserEditTankData { get; }
    IValue<Result?> CanUserViewFuelIncomes { get; }
    IValue<Result?> CanUserEditFuelIncomes { get; }
    IValue<Result?> CanUserViewFuelDecomes { get; }
    IValue<Result?> CanUserEditFuelDecomes { get; }
    IValue<Result?> CanUserViewPumpCounters { get; }
    IValue<Result?> CanUserEditPumpCounters { get; }
  }
}
