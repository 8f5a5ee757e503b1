/*
 * Creates the module state data manager from the VelveTo module state data manager interface and a
 * log, with no dispatcher service.
 */
using VelveTo.ModulesAgent.ModuleStateData;
using CoreCli.Log;


namespace ObraLix.Models.ModulesAgent.ModuleStateData.factories
{
  public interface IModuleStateDataManagerFactory
  {
    IModuleStateDataManager CreateModuleStateDataManager(IGkModuleStateDataManager GkModuleStateDataManager,
                                                         ILog Log);
  }
}
