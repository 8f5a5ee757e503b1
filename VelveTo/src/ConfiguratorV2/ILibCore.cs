namespace CoreCli
{
	// The core library and its configurator, as the global configurator (ConfiguratorV2.cs) names them.
	public interface ILibCore
	{
	};

	public interface ILibCoreConfigurator
	{
	};

	public interface ILibCoreConfiguratorDataProvider
	{
	};
}
