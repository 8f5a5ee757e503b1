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
		// Names the GasKitUI callers use.
		Zero = 1002,
		First = 1003,
		Second = 1004,
		Third = 1005,
	};
}
