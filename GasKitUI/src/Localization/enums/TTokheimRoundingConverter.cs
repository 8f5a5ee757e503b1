/*
 * Supplies a GenericEnumConverter for TTokheimRounding, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TTokheimRoundingConverter : GenericEnumConverter<TTokheimRounding>
	{
	}
}
