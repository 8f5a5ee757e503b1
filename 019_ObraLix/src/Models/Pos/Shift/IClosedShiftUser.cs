using ObraLix.Models.Common;
using Catel.Data;
using LibCommonCs.Observable;
using Kindred;
using CoreCs.BaseTypes;
using CoreCs.AccessLevels;
using CommonCs.NodaTime;
using GasKitCli.TypesInfo;
using GasKitCli.Users;
using GasKitCli.Equipment.GkTerminal.Common.Enums;

namespace ObraLix.Models.Pos.Shift {
  public interface IClosedShiftUser : IObservableObject {
    Id<CUser> UserId { get; }
    string UserName { get; }
  }
}
