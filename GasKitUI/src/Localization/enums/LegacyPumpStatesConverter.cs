/*
 * Closes the generic enum converter over the legacy pump states enum.
 */
namespace GasKitUI.Localization.enums
{
	using ObraLix.Models.Pos.LegacySales;

	/// <summary>
	/// Adds no members, so all behavior comes from the base.
	/// </summary>
	internal class LegacyPumpStatesConverter : GenericEnumConverter<LegacyPumpStates>
	{
	}
}
