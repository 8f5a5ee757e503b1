using LibCommonCs.Observable;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
  {
  /// <summary>
  /// Базовая инфа о резервуаре с уровнемера.
  /// </summary>
  public interface IFuelTankInfoBase : IObservableObject
    {
    #region FuelLevel property region.

    /// <summary>
    /// Высота топлива в резервуаре.
    /// </summary>
    ILevel FuelLevel { get; }

    #endregion

    #region FuelVolume property region.

    /// <summary>
    /// Объем топлива в резервуаре.
    /// </summary>
    IVolume FuelVolume { get; }

    #endregion

    #region FuelDensity property region.

    /// <summary>
    /// Плотность топлива.
    /// </summary>
    IDensityUnit FuelDensity { get; }

    #endregion

    #region FuelTemp property region.

    /// <summary>
    /// Температура топлива.
    /// </summary>
    ITemperature FuelTemp { get; }

    #endregion

    #region WaterLevel property region.

    /// <summary>
    /// Высота воды в резервуаре.
    /// </summary>
    ILevel WaterLevel { get; }

    #endregion

    #region WaterVolume property region.

    /// <summary>
    /// Объем воды в резервуаре.
    /// </summary>
    IVolume WaterVolume { get; }

    #endregion
    }
  }
