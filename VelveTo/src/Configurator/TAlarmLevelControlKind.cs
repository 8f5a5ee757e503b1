/*
 * Alarm-level control mode stored as int; zero and the default value mean
 * UndefinedAlarmLevelControl.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TAlarmLevelControlKind : int
	{
		AlarmLevelControlWithProhibit = 3
		,AlarmLevelControlWithWarning = 2
		,NoAlarmLevelControl = 1
		,UndefinedAlarmLevelControl = 0
	}
}
