/*
 * Protocol kinds; zero, the default value, is SPKUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPumpSankiProtocolKinds : int
	{
		SPKProtocol765 = 2
		,SPKProtocol664 = 1
		,SPKUndefined = 0
	}
}
