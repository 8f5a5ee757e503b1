/*
 * Supplies a GenericEnumConverter for TLogLevels, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TLogLevelsConverter : GenericEnumConverter<TLogLevels>
	{
	}
}
