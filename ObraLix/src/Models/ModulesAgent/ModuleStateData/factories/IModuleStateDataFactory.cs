/*
 * Builds an IModuleStateData for one module from the module state data manager interface, locating
 * it either by its CModule id or by a uint index.
 */
using System;

using CoreCs.BaseTypes;
using VelveTo.ModulesAgent.ModuleStateData;

namespace ObraLix.Models.ModulesAgent.ModuleStateData.factories
{
  public interface IModuleStateDataFactory
  {
    IModuleStateData CreateItem(Id<CModule> ModuleId, IGkModuleStateDataManager GkModuleStateDataManager);
    IModuleStateData CreateItem(uint Index, IGkModuleStateDataManager GkModuleStateDataManager);
  }
}
