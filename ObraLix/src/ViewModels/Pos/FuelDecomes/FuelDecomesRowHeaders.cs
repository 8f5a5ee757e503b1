using System;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.FuelDecomes
{
  /// <summary>Заголовки строк таблицы выемок</summary>
  [Serializable]
  public enum FuelDecomesRowHeaders
  {
    /// <summary>Данные до выемтки</summary>
    BeforeDecome = 0,

    /// <summary>Данные после выемтки</summary>
    AfterDecome = 1,

    /// <summary>Вычисленные данные</summary>
    ActualData = 2,

    /// <summary>Данные накладной</summary>
    InvoiceData = 3,
    // Names the GasKitUI callers use.
    WaterLevelCorrectionAndPressureValue = 1000,
  }
}
