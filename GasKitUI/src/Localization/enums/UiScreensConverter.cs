/*
 * Supplies a GenericEnumConverter for UiScreens, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Authorization;

	public class UiScreensConverter : GenericEnumConverter<UiScreens>
	{
	}
}
