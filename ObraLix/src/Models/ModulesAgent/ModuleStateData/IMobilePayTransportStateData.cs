/*
 * Holds the state of one mobile-pay transport: its URL, nullable status and last error as
 * read-only values. IModuleStateData keeps these in an ObservableCollection.
 */
using System;

using VelveTo.ModulesAgent.ModuleStateData;
using CoreCli;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;

namespace ObraLix.Models.ModulesAgent.ModuleStateData
{
  public interface IMobilePayTransportStateData
  {
    Value.IValue<String> Url { get; }
    Value.IValue<TGkMobilePayTransportStatus?> Status { get; }
    Value.IValue<Result?> LastError { get; }
  }
}
