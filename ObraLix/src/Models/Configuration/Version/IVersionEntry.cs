/*
 * Read-only record of one configuration version: its number, user comment and creation time, each
 * as an IValue.
 */
using System;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.Version
{
  public interface IVersionEntry
  {
    IValue<Nullable<UInt32>> Version { get; }
    IValue<String> UserComment { get; }
    IValue<Nullable<DateTime>> CreationTime { get; }
  }
}
