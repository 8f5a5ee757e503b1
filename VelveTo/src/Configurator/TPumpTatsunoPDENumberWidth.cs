/*
 * Number width choices; zero, the default value, is NUMBERWIDTH_UNDEFINED.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPumpTatsunoPDENumberWidth : int
	{
		NUMBERWIDTH_EXTENDED = 2
		,NUMBERWIDTH_NORMAL = 1
		,NUMBERWIDTH_UNDEFINED = 0
	}
}
