/*
 * Supplies a GenericEnumConverter for TStornoKind, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Common.Enums;

	internal class TStornoKindConverter : GenericEnumConverter<TStornoKind>
	{
	}
}
