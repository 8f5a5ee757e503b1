/*
 * Manager contract for shifts: it exposes shift models through IManager<IShift, CShift>, plus the
 * current shift and its state as observable values, open and close commands, and a Bradeto send
 * queue. Checks such as IsCanOpenShift pair with commands such as OpenShift, and the interface
 * declares a ShiftStateChanged event.
 */
using ObraLix.Models.Common;
using Catel.Data;
using CoreCli;
using System.Collections.ObjectModel;
using LibCommonCs.Observable;
using System;
using System.Collections.Generic;
using CoreCs.Values.common.Value;
using CoreCs.Values.common;
using VelveTo.SalesManager.ShiftManager;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Shift {
  public interface IShiftManager : IManager<IShift, CShift>, IDisposable {
    IValue<ICurrentShift> CurrentShift { get; }
    IValue<Id<CShift>> CurrentShiftId { get; }
    /// <summary>
    /// Each IsCan check holds a nullable Result, so it can have no value as well as a success or
    /// failure.
    /// </summary>
    IValue<Result?> IsCanOpenShift { get; }
    IValue<Result?> IsCanCloseShift { get; }
    IValue<Result?> IsCanStopServiceOnGkTerminals { get; }
    IValue<TSalesShiftState?> GetShiftState { get; }
    IValue<bool> IsShiftOpened { get; }
    IValue<bool> IsShiftClosed { get; }
    IValue<bool> IsShiftOpening { get; }
    IValue<bool> IsShiftClosing { get; }
    IValue<bool> IsShiftExpired { get; }
    IValue<bool> IsAnyGkTerminal { get; }
    IValue<DateTime?> ShiftOpenTime { get; }
    IValue<DateTime?> ShiftCloseTime { get; }
    ObservableCollection<IShiftOperator> ShiftOperators { get; }

    /// <summary>
    /// Both commands take a free-text comment and report their outcome as a Result.
    /// </summary>
    Result OpenShift(string Comment);
    Result CloseShift(string Comment);
    event EventHandler<ShiftStateChangedArgs> ShiftStateChanged;
    Result StopServiceOnGkTerminals();

    //Bradeto

    ObservableCollection<IBradetoSendQuery> BradetoSendQuerys { get; }
    /// <summary>
    /// Bradeto members: the send queue, a configured flag, permission checks and details of the
    /// last send.
    /// </summary>
    IValue<bool> IsBradetoConfigured { get; }

    IValue<Result?> IsCanSendShiftToBradeto { get; }
    IValue<Result?> IsCanAddArhivedShifts { get; }
    IValue<Result?> IsCanRemoveArchivedShift { get; }
    IValue<Id<CShift>> BradetoLastSendShiftId { get; }
    IBradetoSendQuery BradetoLastSendData { get; }
    IValue<DateTime?> BradetoLastSendTime { get; }

    /// <summary>
    /// Send, stop and remove take lists of shift ids, so several shifts go in one call; archived
    /// shifts are added by file name and removed one id at a time.
    /// </summary>
    Result SendShiftToBradeto(IList<Id<CShift>> Shifts);
    Result StopSendShiftToBradeto(IList<Id<CShift>> Shifts);
    Result RemoveShiftToBradetoQuery(IList<Id<CShift>> Shifts);
    Result AddArchivedShift(IList<string> ShiftFileNames);
    Result RemoveArchivedShift(Id<CShift> ShiftId);
  }
}
