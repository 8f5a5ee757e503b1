#region using

using System;
using CoreCs.BaseTypes;

#endregion

namespace ObraLix.ViewModels.Pos.CashResults
{
  /// <summary>Headers of columns of the cash results table</summary>
  [Serializable]
  public enum CashResultsColumnHeaders
  {
    Undefined = 0,
    /// <summary>Headers of columns FiscalReg</summary>
    FiscalReg = 1,
    /// <summary>Headers of columns PayType</summary>
    PayType = 2,
    /// <summary>Headers of columns ShiftPassCash</summary>
    ShiftPassCash = 3,
    /// <summary>Headers of columns SumSale</summary>
    SumSale = 4,
    /// <summary>Headers of columns SumStorno</summary>
    SumStorno = 5,
    /// <summary>Headers of columns SalesProceeds</summary>
    SalesProceeds = 6,
    /// <summary>Headers of columns SumIncome</summary>
    SumIncome = 7,
    /// <summary>Headers of columns SumOutcome</summary>
    SumOutcome = 8,
    /// <summary>Headers of columns TotalCash</summary>
    TotalCash = 9,
    // Names the GasKitUI callers use.
    ChequeAll = 1000,
    GanSpiritBalance = 1001,
    GanCash = 1002,
    GanCashLess = 1003,
    GanFullTimeCashLess = 1004,
    ChequeGazFuelSum = 1005,
    ChequeBasketSum = 1006,
    ChequeServiceSum = 1007,
  }
}
