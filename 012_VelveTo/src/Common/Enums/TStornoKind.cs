namespace VelveTo.Common.Enums
{
	/// <summary>
	/// Вид возврата чека на ТРК
	/// </summary>
	public enum TStornoKind
	{
		STORNO_KIND_INVALID,
		NO_STORNO,
		STORNO_FULL,
		STORNO_PARTIAL,
		STORNO_AUTO,
		// Names the ObraLix callers use.
		Allowed = 1000,
		Halt = 1001,
	};
}
