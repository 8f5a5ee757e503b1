/*
 * Supplies a GenericEnumConverter for TScannerProtocols, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TScannerProtocolsConverter : GenericEnumConverter<TScannerProtocols>
	{
	}
}
