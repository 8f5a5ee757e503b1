/*
 * Fuel post states numbered 0 to 11 without gaps; zero and the default value mean FPSUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TFuelPostState : int
	{
		FPSEnd = 11
		,FPSStop = 10
		,FPSFillResume = 9
		,FPSFillPause = 8
		,FPSFilling = 7
		,FPSAuthorized = 6
		,FPSCalling = 5
		,FPSIdle = 4
		,FPSNotOperable = 3
		,FPSDisconnect = 2
		,FPSAbsent = 1
		,FPSUndefined = 0
	}
}
