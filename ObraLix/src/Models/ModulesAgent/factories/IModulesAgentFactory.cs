/*
 * Creates the whole modules agent from the VelveTo modules agent interface, user workplace info,
 * GasKit info, a dispatcher service and a log. The usings bring in the factories and models of all
 * four sub-parts that IModulesAgent exposes: module state data, certificate guard, auto-update and
 * archive.
 */
using VelveTo.ModulesAgent;
using CoreCli.Log;
using ObraLix.Models.ModulesAgent.ModuleStateData.factories;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.CertificateGuard.factories;
using ObraLix.Models.ModulesAgent.CertificateGuard;
using ObraLix.Models.ModulesAgent.AutoUpdateManager.factories;
using ObraLix.Models.ModulesAgent.AutoUpdateManager;
using ObraLix.Models.ModulesAgent.ArchiveManager.factories;
using ObraLix.Models.ModulesAgent.ArchiveManager;
using CoreCs.Services;
using CoreCs.BaseTypes;
using ObraLix.Models.TheChief;
using ObraLix.Models.Sys;


namespace ObraLix.Models.ModulesAgent.factories
{
  public interface IModulesAgentFactory
  {
      IModulesAgent CreateModulesAgent(IGkModulesAgent GkModulesAgent,
                                       IUserWorkPlaceInfo UserWorkPlaceInfo,
                                       IGasKitInfo GasKitInfo,
                                       IDispatcherService DispatcherService,
                                       ILog DuplicateAdd);

  }
}
