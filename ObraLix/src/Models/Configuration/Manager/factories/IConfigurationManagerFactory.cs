/*
 * Builds a configuration manager from a user token, the agent configurator, the log manager, a
 * dispatcher service and a log, all supplied by the caller.
 */
namespace ObraLix.Models.Configuration.Manager.factories {
	using CoreCs.BaseTypes;
	using VelveTo.Configurator;
	using VelveTo.LogProvider;
	using CoreCli.Log;
	using CoreCs.Services;

	public interface IConfigurationManagerFactory {
		IConfigurationManager CreateConfigurationManager(Id<CUserToken> UserToken, IGkAgentConfigurator GkConfigurator, IGkLogManager GkLogManager, IDispatcherService DispatcherService, ILog Log);
	}
}
