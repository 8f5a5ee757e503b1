/*
 * Supplies a GenericEnumConverter for TModuleTypes, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Common.Enums;

	internal class TModuleTypesConverter : GenericEnumConverter<TModuleTypes>
	{
	}
}
