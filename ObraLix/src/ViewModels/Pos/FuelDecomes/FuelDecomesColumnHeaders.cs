using System;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.FuelDecomes
{
  /// <summary>Headers column of the decomes</summary>
  [Serializable]
  public enum FuelDecomesColumnHeaders
  {
    /// <summary>Headers of columns Time</summary>
    Time = 0,
    /// <summary>Headers of columns Level</summary>
    Level = 1,
    /// <summary>Headers of columns Volume</summary>
    Volume = 2,
    /// <summary>Headers of columns Temperature</summary>
    Temperature = 3,
    /// <summary>Headers of columns Density</summary>
    Density = 4,
    /// <summary>Headers of columns Mass</summary>
    Mass = 5,
    // Names the GasKitUI callers use.
    Pressure = 1000,
    TimeToRepresentation = 1001,
  }
}
