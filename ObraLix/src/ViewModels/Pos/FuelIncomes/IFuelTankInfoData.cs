/*
 * Fuel tank data for the incomes views: a fixed Id plus number, fuel name and color held as
 * changeable values; implementers are disposable.
 */
#region using

using System;
using System.Windows.Media;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLix.ViewModels.Pos.FuelIncomes
{
  /// <summary>Интерфейс данных информации о резервуаре</summary>
  public interface IFuelTankInfoData : IDisposable
  {
    #region Properties

    /// <summary>Id резервуара</summary>
    Id<CFuelTank> Id { get; }
    
    /// <summary>Номер резервуара</summary>
    IValue<Num<CFuelTank>> Num { get; }
    
    /// <summary>
    /// Fuel name as a changeable string value.
    /// </summary>
    IValue<string> FuelName { get; }

    /// <summary>
    /// Nullable, so a tank may have no color.
    /// </summary>
    IValue<Color?> FuelColor { get; }

    #endregion
  }
}
