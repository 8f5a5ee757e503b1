/*
 * Supplies a GenericEnumConverter for DisplayFuelTransState, registrable through
 * AssignTypeConverter.
 */
using VelveTo.SalesManager;

namespace GasKitUI.Localization.enums
{
	public class DisplayFuelTransStateConverter : GenericEnumConverter<DisplayFuelTransState>
	{
	}
}
