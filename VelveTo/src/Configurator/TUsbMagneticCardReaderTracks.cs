/*
 * Values are codes: MCRTTrack1 is 2, not 1, and MCRTAuto is 1.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TUsbMagneticCardReaderTracks : int
	{
		MCRTTrack3 = 4
		,MCRTTrack2 = 3
		,MCRTTrack1 = 2
		,MCRTAuto = 1
		,MCRTUndefined = 0,
		// Names the ObraLix callers use.
	}
}
