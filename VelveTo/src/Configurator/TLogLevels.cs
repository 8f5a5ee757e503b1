/*
 * Severity rises from 1 to 6, but LLUndefined is 7, so a numeric at-least test matches it too.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TLogLevels : int
	{
		LLUndefined = 7
		,LLFatal = 6
		,LLError = 5
		,LLWarning = 4
		,LLInfo = 3
		,LLTrace = 2
		,LLDebug = 1
		,LLNone = 0,
		// Names the ObraLix callers use.
		GkTopLogLevel = 1000,
	}
}
