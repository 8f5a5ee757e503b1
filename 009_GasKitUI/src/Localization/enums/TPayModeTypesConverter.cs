namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;
	using GasKitUIResourcesCSharp;

	internal class TPayModeTypesConverter : GenericEnumConverter<TPayModeTypes>
	{
	}
}
