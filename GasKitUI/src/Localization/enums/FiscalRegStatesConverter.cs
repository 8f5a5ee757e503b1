/*
 * Supplies a GenericEnumConverter for FiscalRegStates, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.SalesManager.FiscalRegManager;

	internal class FiscalRegStatesConverter : GenericEnumConverter<FiscalRegStates>
	{
	}
}
