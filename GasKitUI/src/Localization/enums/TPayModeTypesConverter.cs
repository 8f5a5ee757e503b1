/*
 * Supplies a GenericEnumConverter for TPayModeTypes, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TPayModeTypesConverter : GenericEnumConverter<TPayModeTypes>
	{
	}
}
