/*
 * Supplies a GenericEnumConverter for TCurrencies, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TCurrenciesConverter : GenericEnumConverter<TCurrencies>
	{
	}
}
