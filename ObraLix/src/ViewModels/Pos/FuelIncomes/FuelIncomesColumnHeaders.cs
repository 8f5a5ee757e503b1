using System;
using CoreCs.BaseTypes;


namespace ObraLix.ViewModels.Pos.FuelIncomes
{
  /// <summary>Заголовки столбцов таблицы поступления</summary>
  [Serializable]
  public enum FuelIncomesColumnHeaders
  {
    /// <summary>Заголовки столбца Time</summary>
    Time = 0,
    /// <summary>Заголовки столбца Level</summary>
    Level = 1,
    /// <summary>Заголовки столбца Volume</summary>
    Volume = 2,
    /// <summary>Заголовки столбца Temperature</summary>
    Temperature = 3,
    /// <summary>Заголовки столбца Density</summary>
    Density = 4,
    /// <summary>Заголовки столбца Mass</summary>
    Mass = 5,
    // Names the GasKitUI callers use.
    CalculatedTime = 1000,
    Position = 1001,
  }
}
