/*
 * Supplies a GenericEnumConverter for ResCode, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using CoreCli;

	internal class ResCodeConverter : GenericEnumConverter<ResCode>
	{
	}
}
