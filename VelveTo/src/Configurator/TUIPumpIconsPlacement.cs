/*
 * Pump icon placement; zero, the default value, puts icons at the bottom.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TUIPumpIconsPlacement : int
	{
		UIPIPRight = 2
		,UIPIPLeft = 1
		,UIPIPBottom = 0
	}
}
