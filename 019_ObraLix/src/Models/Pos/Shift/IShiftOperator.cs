using ObraLix.Models.Common;
using Catel.Data;
using CoreCli;
using LibCommonCs.Observable;
using Kindred;
using CoreCs.BaseTypes;
using ObraLix.Models.Sys;
using CoreCs.AccessLevels;
using CommonCs.NodaTime;
using System;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using GasKitCli.TypesInfo;
using GasKitCli.Users;
using GasKitCli.Equipment.GkTerminal.Common.Enums;

namespace ObraLix.Models.Pos.Shift {
  public interface IShiftOperator : IModel, IDisposable {
    IValue<IUser> Operator { get; }
    IStatus Status { get; }

    void Update();
    Result AddToShift();
    Result RemoveFromShift();
  }
}
