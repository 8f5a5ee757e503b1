/*
 * Supplies a GenericEnumConverter for TTA_KznRounding, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator;

	internal class TTA_KznRoundingConverter : GenericEnumConverter<TTA_KznRounding>
	{
	}
}
