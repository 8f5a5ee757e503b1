namespace CoreCs.Units.common.v2
{
	public enum LimitStrings
	{
		OutOfRange = 0,
		RangeFrom,
		RangeTo,

		// The names the editors read.
		MinMax = OutOfRange,
		Min = RangeFrom,
		Max = RangeTo
	}
}
