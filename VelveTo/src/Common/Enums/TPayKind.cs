namespace VelveTo.Common.Enums
{
	public enum TPayKind
	{
		PAY_INVALID,
		PAY_CASH,
		PAY_NON_CASH,
		PAY_AUTO,
		// Names the ObraLix callers use.
	};
}
