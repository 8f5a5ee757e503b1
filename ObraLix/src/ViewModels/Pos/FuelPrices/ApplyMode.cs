#region using

using System;
using CoreCs.BaseTypes;

#endregion

namespace ObraLix.ViewModels.Pos.FuelPrices
{
  /// <summary>Режим применения</summary>
  [Serializable]
  public enum ApplyMode
  {
    /// <summary>Немедленно</summary>
    Immediately = 0, 

    /// <summary>Межсменный</summary>
    ToBetweenShifts = 1,

    /// <summary>Just-in-time</summary>
    JustInTime = 2
  }
}
