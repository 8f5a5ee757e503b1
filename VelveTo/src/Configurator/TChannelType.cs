/*
 * Connection channel kind; zero and the default value mean no connection.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TChannelType : int
	{
		CTNetwork = 2
		,CTComPort = 1
		,CTNoConnection = 0
	}
}
