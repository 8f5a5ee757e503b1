/*
 * Unit controller kinds numbered 1 to 4; zero, the default value, is SUCUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TUnitControllerKind : int
	{
		SUCTsTerminal = 4
		,SUCMobilePay = 3
		,SUCPumpMonitor = 2
		,SUCSimplePumpHandler = 1
		,SUCUndefined = 0,
		// Names the ObraLix callers use.
	}
}
