/*
 * Disposable model of one user as a shift operator, with a status, an Update method and commands
 * that add or remove them.
 */
using ObraLix.Models.Common;
using Catel.Data;
using CoreCli;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using ObraLix.Models.Sys;
using System;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Shift {
  public interface IShiftOperator : IModel, IDisposable {
    IValue<IUser> Operator { get; }
    IStatus Status { get; }

    void Update();
    Result AddToShift();
    Result RemoveFromShift();
  }
}
