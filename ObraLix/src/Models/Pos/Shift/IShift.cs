/*
 * Updatable model of one shift, keyed by CShift, with its open, close and first-event times and
 * its recorded users.
 */
using ObraLix.Models.Common;
using Catel.Data;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using System;
using System.Collections.ObjectModel;

namespace ObraLix.Models.Pos.Shift {
  public interface IShift : IUpdatableModel<CShift> {
    DateTime OpenTime { get; }
    DateTime CloseTime { get; }
    DateTime FirstEventTime { get; }
    ObservableCollection<IClosedShiftUser> Users { get; }
  }
}
