/*
 * Card scanner port types 0 to 2; zero, the default value, means no port.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TMifareScannerPortTypes : int
	{
		TMifareScannerPortType_MF_RW_232w_Com = 2
		,TMifareScannerPortType_ACR120_Usb = 1
		,TMifareScannerPortType_None = 0,
		// Names the ObraLix callers use.
	}
}
