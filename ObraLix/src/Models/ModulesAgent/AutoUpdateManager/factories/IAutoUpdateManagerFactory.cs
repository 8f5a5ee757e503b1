/*
 * Creates the auto-update manager from the VelveTo auto-update manager interface, a dispatcher
 * service and a log.
 */
using VelveTo.ModulesAgent;
using CoreCs.Services;
using CoreCli.Log;


namespace ObraLix.Models.ModulesAgent.AutoUpdateManager.factories
{
  public interface IAutoUpdateManagerFactory
  {
    IAutoUpdateManager CreateAutoUpdateManager(IGkAutoUpdateManager GkAutoUpdateManager,
                                               IDispatcherService DispatcherService,
                                               ILog Log);

  }
}
