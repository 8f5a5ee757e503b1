/*
 * Lists four modes for fuel ordering by sum, with PMFOBS_UNDEFINED as zero.
 */
namespace VelveTo.Common.Enums
{
	public enum TFuelOrderBySumEnable
	{
		PMFOBS_UNDEFINED,
		PMFOBS_DISABLE,
		PMFOBS_ENABLE,
		PMFOBS_AUTO,
	};
}
