/*
 * Supplies a GenericEnumConverter for TAlarmLevelControlKind, registrable through
 * AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TAlarmLevelControlKindConverter : GenericEnumConverter<TAlarmLevelControlKind>
	{
	}
}
