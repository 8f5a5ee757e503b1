/*
 * Protocol variants numbered 1 to 3; zero, the default value, is LanfengProtocolUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPumpLanfengProtocolVersions : int
	{
		LanfengWithPacket14BytesAfter01072016 = 3
		,LanfengWithPacket14BytesBefore01072016 = 2
		,LanfengOldWithPacket12Bytes = 1
		,LanfengProtocolUndefined = 0
	}
}
