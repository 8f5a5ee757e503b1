/*
 * Controller kinds numbered 1 to 3; zero, the default value, is undefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPumpUZSGControllerKinds : int
	{
		UzsgController_Addressable = 3
		,UzsgController_ASKA = 2
		,UzsgController_General = 1
		,UzsgController_UNDEFINED = 0
	}
}
