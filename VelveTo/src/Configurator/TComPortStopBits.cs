/*
 * Codes, not counts: one stop bit is 0 and two stop bits is 1.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TComPortStopBits : int
	{
		CPSB2 = 1
		,CPSB1 = 0
	}
}
