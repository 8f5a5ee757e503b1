/*
 * Enumerates three limit-related string kinds, with OutOfRange as zero.
 */
namespace CoreCs.Units.common.v2
{
	public enum LimitStrings
	{
		OutOfRange = 0,
		RangeFrom,
		RangeTo
	}
}
