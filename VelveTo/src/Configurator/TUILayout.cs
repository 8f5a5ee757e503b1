/*
 * Screen layout; zero, the default value, is UILStandard.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TUILayout : int
	{
		UILEnlarged = 1
		,UILStandard = 0
	}
}
