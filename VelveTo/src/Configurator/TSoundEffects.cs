/*
 * Sound event kinds numbered 0 to 10 with zero undefined, plus two names at 1000 and 1001. User
 * sound triggers report this type.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TSoundEffects : int
	{
		SEError = 10
		,SEWarning = 9
		,SEMessage = 8
		,SEDemoChequePrinting = 7
		,SEDataEditing = 6
		,SEPumpStartedPayment = 5
		,SEPumpStartedFuelling = 4
		,SEToggleAutoFill = 3
		,SENozzleDown = 2
		,SENozzleUp = 1
		,SEUndefined = 0,
		// Names the ObraLix callers use.
		Beep_5 = 1000,
		LegacyPumpIsStarted = 1001,
	}
}
