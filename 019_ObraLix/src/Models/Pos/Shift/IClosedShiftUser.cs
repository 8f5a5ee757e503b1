using ObraLix.Models.Common;
using Catel.Data;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using CoreCs.AccessLevels;

namespace ObraLix.Models.Pos.Shift {
  public interface IClosedShiftUser : IObservableObject {
    Id<CUser> UserId { get; }
    string UserName { get; }
  }
}
