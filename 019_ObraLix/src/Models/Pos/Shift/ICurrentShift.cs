using ObraLix.Models.Common;
using Kindred;
using System;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using System.Collections.ObjectModel;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using CoreCs.AccessLevels;
using CommonCs.NodaTime;
using GasKitCli.TypesInfo;
using GasKitCli.Users;
using GasKitCli.Equipment.GkTerminal.Common.Enums;

namespace ObraLix.Models.Pos.Shift {
  public interface ICurrentShift : IObservableObject, IDisposable {
    IValue<Id<CShift>> CurrentShiftId { get; }
    IValue<bool> IsShiftOpened { get; }
    IValue<bool> IsShiftClosed { get; }
    IValue<bool> IsShiftOpening { get; }
    IValue<bool> IsShiftClosing { get; }
    IValue<DateTime?> ShiftOpenTime { get; }
    IValue<DateTime?> ShiftCloseTime { get; }
    ObservableCollection<IShiftOperator> ShiftOperators { get; }

    void Update();
  }
}
