/*
 * Values are codes, not bit counts: CPDB8 is 0, CPDB7 is 1 and CPDB5 is 3.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TComPortDataBits : int
	{
		CPDB5 = 3
		,CPDB6 = 2
		,CPDB7 = 1
		,CPDB8 = 0
	}
}
