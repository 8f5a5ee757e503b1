/*
 * Enumerates kinds of measured value, with Undefined as the zero default.
 */
namespace CoreCs.Units.common.v2
{
	public enum ValueTypes
	{
		Undefined = 0,

		Counter,
		Density,
		Discount,
		Level,
		Mass,
		Price,
		Quantity,
		Sum,
		Temperature,
		Volume
	}
}
