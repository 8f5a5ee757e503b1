/*
 * Payment mode check kinds; zero, the default value, is undefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPayModeCheckTypes : int
	{
		PMDCKLoadParams = 1
		,PMDCKUndefined = 0
	}
}
