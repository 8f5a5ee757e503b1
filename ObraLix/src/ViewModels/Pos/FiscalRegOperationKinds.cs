#region using

using System;
using CoreCs.BaseTypes;

#endregion

namespace ObraLix.ViewModels.Pos
{
  /// <summary>Types of operation with fiscal registrators in page FiscalRegOperationsPage</summary>
  [Serializable]
  public enum FiscalRegOperationKinds
  {
    /// <summary>Undefined type</summary>
    NotSet = 0,
    /// <summary>X-report printing</summary>
    XReport, 
    /// <summary>Closing of shift on the CC</summary>
    ZReport, 
    /// <summary>Opening of a drawer</summary>
    OpenCashbox, 
    /// <summary>Depositing money to the cashbox</summary>
    Income, 
    /// <summary>Taking the money from a drawer</summary>
    Outcome, 
    /// <summary>Blank form of the check</summary>
    FreeCheque,
    /// <summary>Correction cheque</summary>
    CorrectionCheque
  }
}
