/*
 * Builds an access manager from an agent access manager and a log.
 */
namespace ObraLix.Models.AccessManager.factories
{
  using CoreCli.Log;
  using VelveTo.AccessManager;

  public interface IAccessManagerFactory
  {
    /// <summary>
    /// The result is nullable, so callers must handle null.
    /// </summary>
    IAccessManager? Create(IGkAgentAccessManager AgentAccessManager, ILog Log);
  }
}
