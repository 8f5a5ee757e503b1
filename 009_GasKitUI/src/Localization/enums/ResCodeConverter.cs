namespace GasKitUI.Localization.enums
{
	using CoreCli;
	using GasKitUIResourcesCSharp;

	internal class ResCodeConverter : GenericEnumConverter<ResCode>
	{
	}
}
