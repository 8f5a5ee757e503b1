/*
 * Supplies a GenericEnumConverter for TFiscalRegProtocols, registrable through
 * AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TFiscalRegProtocolsConverter : GenericEnumConverter<TFiscalRegProtocols>
	{
	}
}
