/*
 * Controller kinds 0 to 3. Zero is a real kind, so the default value selects
 * TatsunoStandardController_Tatsuno.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TTatsunoStandardControllerKind : int
	{
		TatsunoStandardController_Ecotec = 3
		,TatsunoStandardController_Censtar = 2
		,TatsunoStandardController_BlueSky = 1
		,TatsunoStandardController_Tatsuno = 0
	}
}
