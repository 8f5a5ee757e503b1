namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;
	using GasKitUIResourcesCSharp;

	internal class TCurrenciesConverter : GenericEnumConverter<TCurrencies>
	{
	}
}
