using System;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.FuelIncomes
{
  /// <summary>Заголовки строк таблицы поступления</summary>
  [Serializable]
  public enum FuelIncomesRowHeaders
  {
    /// <summary>Данные до поступления</summary>
    BeforeIncome = 0,

    /// <summary>Данные после поступления</summary>
    AfterIncome = 1,

    /// <summary>Вычисленные данные</summary>
    ActualData = 2,

    /// <summary>Данные накладной</summary>
    InvoiceData = 3,
    // Names the GasKitUI callers use.
    PlannedTime = 1000,
  }
}
