#region using

using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Shift;
using VelveTo.SalesManager.FiscalRegManager;
using CoreCli;
using CoreCs.Units.common.v2.concrete;

#endregion

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
  /// <summary>Data interface of the FiscalReg viewing</summary>
  public interface IFiscalRegState
  {
    #region Properties

    /// <summary>true if shift is open, null if shift was not inquired</summary>
    IValue<bool?> IsShiftOpen { get; }

    /// <summary>Identifier</summary>
    IValue<Num<CFiscalReg>> Num { get; }

    /// <summary>Open time of the shift, null if unknown</summary>
    IValue<DateTime?> ShiftOpenTime { get; }

    /// <summary>Current Status</summary>
    IValue<FiscalRegStates?> FrStatus { get; }

    /// <summary>Current return status to update states</summary>
    IValue<Result?> CurrentState { get; }

    /// <summary>Cash balance in the register</summary>
    ISum TotalCash { get; }

    #endregion
  }
}
