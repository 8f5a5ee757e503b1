/*
 * Creates the archive manager from the VelveTo archive manager interface and a log; no dispatcher
 * service is passed.
 */
using VelveTo.ModulesAgent.ArchiveManager;
using CoreCli.Log;

namespace ObraLix.Models.ModulesAgent.ArchiveManager.factories
{
  public interface IArchiveManagerFactory
  {
     IArchiveManager CreateArchiveManager(IGkArchiveManager GkArchiveManager,
                                          ILog Log);
  }
}
