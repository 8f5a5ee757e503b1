using LibCommonCs.Observable;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
  {
  /// <summary>
  /// Инфа о резервуаре в начале смены.
  /// </summary>
  public interface IShiftBeginFuelTankInfo : IFuelTankInfoBase
    {
    #region ShiftBeginMass property region.

    /// <summary>
    /// Масса топлива на начало смены.
    /// </summary>
    IMass Mass { get; }

    #endregion
    }
  }
