using VelveTo.SalesManager;
using GasKitUIResourcesCSharp;

namespace GasKitUI.Localization.enums
{
	public class DisplayFuelTransStateConverter : GenericEnumConverter<DisplayFuelTransState>
	{
	}
}
