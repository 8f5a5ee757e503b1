namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;
	using GasKitUIResourcesCSharp;

	internal class TTA_KznRoundingConverter : GenericEnumConverter<TTA_KznRounding>
	{
	}
}
