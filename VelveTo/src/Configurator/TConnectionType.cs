/*
 * Device link types numbered 0 to 3, with zero undefined, and Tcp added at 1000 outside that
 * range.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TConnectionType : int
	{
		Bluetooth_SPP = 3
		,Cable = 2
		,IR_Cradle = 1
		,UndefinedConnection = 0,
		// Names the ObraLix callers use.
		Tcp = 1000,
	}
}
