/*
 * Read access to one nozzle of a pump: its identity by nozzle number plus the owning pump's Id,
 * and its settings through updatable holders. Linked tanks are read one by one by index, with
 * GetTankLinksCount giving how many there are.
 */
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkFuelNozzle : IGkConfiguratorItem {
    Num<CNozzle> GetId();
    Id<CPump> GetPumpId();
    void GetNum(IUpdatableValue<Num<CNozzle>> Value);
    void GetIsLocked(IUpdatableValue<bool?> Value);
    void GetNozAddress(IUpdatableValue<uint?> Value);          // Value.NozPhysNum
    void GetIgnoredOverfill(IUpdatableValue<double?> Value);   // Value.Out_IgnoreTopLiters
    int GetTankLinksCount();
    void GetLinkedTankId(uint Index, IUpdatableValue<Id<CFuelTank>> Id);
    IList<Id<CFuelTank>> GetAppropriateTanks();
    IList<Result> GetErrors();
  }
}
