/*
 * Supplies a GenericEnumConverter for TLevelMeterProtocols, registrable through
 * AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TLevelMeterProtocolsConverter : GenericEnumConverter<TLevelMeterProtocols>
	{
	}
}
