/*
 * Disposable observable model of the current shift: its id, four state flags, nullable open and
 * close times, and the shift operators, with an Update method.
 */
using ObraLix.Models.Common;
using System;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using System.Collections.ObjectModel;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Shift {
  public interface ICurrentShift : IObservableObject, IDisposable {
    IValue<Id<CShift>> CurrentShiftId { get; }
    IValue<bool> IsShiftOpened { get; }
    IValue<bool> IsShiftClosed { get; }
    IValue<bool> IsShiftOpening { get; }
    IValue<bool> IsShiftClosing { get; }
    IValue<DateTime?> ShiftOpenTime { get; }
    IValue<DateTime?> ShiftCloseTime { get; }
    /// <summary>
    /// An ObservableCollection raises change notifications, so observers see operators being added
    /// and removed.
    /// </summary>
    ObservableCollection<IShiftOperator> ShiftOperators { get; }

    void Update();
  }
}
