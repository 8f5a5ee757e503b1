/*
 * Tank control policies 0 to 3; zero, the default value, is FTCPUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TFuelTankControlPolicy : int
	{
		FTCPNoChange = 3
		,FTCPByLevelMeterData = 2
		,FTCPByFuelPumpFillingFinalData = 1
		,FTCPUndefined = 0
	}
}
