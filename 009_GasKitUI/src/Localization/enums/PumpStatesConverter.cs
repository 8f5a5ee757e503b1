namespace GasKitUI.Localization.enums
{
	using VelveTo.SalesManager.FuelManager;
	using GasKitUIResourcesCSharp;

	public class PumpStatesConverter : GenericEnumConverter<PumpStates>
	{
	}
}
