/*
 * Supplies a GenericEnumConverter for TPayModePriceSource, registrable through
 * AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using VelveTo.Configurator.PayMode;

	internal class TPayModePriceSourceConverter : GenericEnumConverter<TPayModePriceSource>
	{
	}
}
