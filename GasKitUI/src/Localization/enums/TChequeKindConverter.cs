/*
 * Supplies a GenericEnumConverter for TChequeKind, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Common.Enums;

	internal class TChequeKindConverter : GenericEnumConverter<TChequeKind>
	{
	}
}
