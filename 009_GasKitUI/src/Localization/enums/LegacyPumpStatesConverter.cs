namespace GasKitUI.Localization.enums
{
	using ObraLix.Models.Pos.LegacySales;
	using GasKitUIResourcesCSharp;

	internal class LegacyPumpStatesConverter : GenericEnumConverter<LegacyPumpStates>
	{
	}
}
