using System;
using CoreCs.BaseTypes;


namespace ObraLix.ViewModels.Pos.CashResults
{
  /// <summary>Headers of rows of the cash results table</summary>
  [Serializable]
  public enum CashResultsRowHeaders
  {
    Undefined = 0,
    /// <summary>Headers of rows Cash</summary>
    Cash = 1,
    /// <summary>Headers of rows NonCash</summary>
    NonCash = 2,
    /// <summary>Headers of rows Total</summary>
    Total = 3,
    /// <summary>Headers of rows Journal</summary>
    Journal = 4
  }
}
