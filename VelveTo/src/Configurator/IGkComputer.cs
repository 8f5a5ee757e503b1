/*
 * Describes one networked computer entry in the configurator. IGkComputer reads the entry, keyed
 * by its Id, mostly through nullable updatable holders. IGkComputerConfigurator changes the name,
 * the comment and the configured flag by Id, and reports each outcome as a Result.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;

namespace VelveTo.Configurator {
  public interface IGkComputer:IGkConfiguratorItem {
    /// <summary>
    /// Returned directly rather than through a holder; this is the same Id type that every setter
    /// in IGkComputerConfigurator takes.
    /// </summary>
    Id<CComputer> GetId();
    void GetComputerNetName(IUpdatableValue<string> Value);  // ~Value.Name + Value.NetId
    void GetComputerHostName(IUpdatableValue<string> Value); // Value.HostName
    void GetComputerHostIp(IUpdatableValue<string> Value);   // Value.HostIp
    void GetUserComment(IUpdatableValue<string> Value);      // Value.Comment
    void GetConnected(IUpdatableValue<bool?> Value);          // IsConnected(Res)
    void GetIsConfigured(IUpdatableValue<bool?> Value);       // ConnectionState == AC_CONNECTION_STATE_CONNECTED
    void GetCanRemove(IUpdatableValue<bool?> Value);          // CLocalLoggingServer.IsThisOwnNet(Value.Name) && !CLocalLoggingServer.IsThisOwn(Value.NetId) && Param.PermanentId != value.PermanentId && Param.IsAlive
    /// <summary>
    /// Unlike the holder-based getters, errors come back as a list returned directly.
    /// </summary>
    IList<Result> GetErrors();                               // сообщения из поля Last_Result класса CComputer
  }

  public interface IGkComputerConfigurator: IGkConfigurator<CComputer> {
    Result SetComputerNetName(Id<CComputer> Id, string Name);
    Result SetUserComment(Id<CComputer> Id, string Comment);
    Result SetIsConfigured(Id<CComputer> Id, bool IsConfigured);
  }
}
