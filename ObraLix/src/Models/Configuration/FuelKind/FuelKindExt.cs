/*
 * Treats a fuel kind as null only when it is the same reference as NullFuelKind.Instance.
 */
namespace ObraLix.Models.Configuration.FuelKind
{
	public static class FuelKindExt
	{
		public static bool IsNullObject(this IFuelKind FuelKind)
		{
			return ReferenceEquals(FuelKind, NullFuelKind.Instance);
		}
	}
}
