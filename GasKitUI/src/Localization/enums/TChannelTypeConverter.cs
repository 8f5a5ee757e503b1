/*
 * Supplies a GenericEnumConverter for TPumpProtocols, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TChannelTypeConverter : GenericEnumConverter<TPumpProtocols>
	{
	}
}
