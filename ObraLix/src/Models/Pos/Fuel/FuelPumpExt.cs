namespace ObraLix.Models.Pos.Fuel
{
	using CoreCs.Values.common.Value;
	using CoreCs.BaseTypes;

	/// <summary>Fuel pump extensions.</summary>
	public static class FuelPumpExt
	{
		/// <summary>Is null object check.</summary>
		/// <param name="FuelPump">Fuel pump instance.</param>
		/// <returns>Does the given fuel pump contains <see cref="NullFuelPump"/> instance.</returns>
		public static bool IsNullObject(this IFuelPump FuelPump)
		{
			return object.ReferenceEquals(FuelPump, NullFuelPump.Instance);
		}// public static bool IsNullObject(this IFuelPump FuelPump)
	}// public static class FuelPumpExt
}
