/*
 * Holds the latest received version information as updatable values: description, actual version
 * string and time received. It also has IsActualVersionNewer, which is the only non-nullable value
 * here.
 */
using System;

using VelveTo.ModulesAgent;
using CoreCs.BaseTypes;
using CoreCli;
using ObraLix.Models.Common;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;


namespace ObraLix.Models.ModulesAgent.AutoUpdateManager {
  public interface IVersionActualInfoData : IUpdatable {
    Value.IValue<String> Description { get; }
    Value.IValue<String> VersionActual { get; }
    Value.IValue<DateTime?> ReceivedTime { get; }
    Value.IValue<Boolean> IsActualVersionNewer { get; }
  }
}
