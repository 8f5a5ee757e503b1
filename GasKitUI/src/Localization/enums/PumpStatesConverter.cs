/*
 * Supplies a GenericEnumConverter for PumpStates, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.SalesManager.FuelManager;

	public class PumpStatesConverter : GenericEnumConverter<PumpStates>
	{
	}
}
