namespace GasKitUI.Localization.enums
{
	using VelveTo.Authorization;
	using GasKitUIResourcesCSharp;

	public class UiScreensConverter : GenericEnumConverter<UiScreens>
	{
	}
}
