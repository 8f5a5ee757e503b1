using LibCommonCs.Observable;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
  {
  /// <summary>
  /// Инфа о резервуаре с уровнемера.
  /// </summary>
  public interface ILevelMeterFuelTankInfo : IFuelTankInfoBase
    {
    #region FuelMass property region.

    /// <summary>
    /// Масса топлива.
    /// </summary>
    IMass FuelMass { get; }

    #endregion

    #region SetNullValues method region.

    /// <summary>
    /// Установить значения полей в пустые значения.
    /// </summary>
    void SetNullValues();

    #endregion
    }
  }
