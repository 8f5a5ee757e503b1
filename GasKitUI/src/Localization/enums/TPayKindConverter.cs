/*
 * Supplies a GenericEnumConverter for TPayKind, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Common.Enums;

	internal class TPayKindConverter : GenericEnumConverter<TPayKind>
	{
	}
}
