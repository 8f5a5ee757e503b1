/*
 * Observable user id and user name of a user recorded on a shift.
 */
using ObraLix.Models.Common;
using Catel.Data;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Shift {
  public interface IClosedShiftUser : IObservableObject {
    Id<CUser> UserId { get; }
    string UserName { get; }
  }
}
