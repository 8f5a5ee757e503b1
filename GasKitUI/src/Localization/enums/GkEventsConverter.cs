/*
 * Supplies a GenericEnumConverter for GkEvents, registrable through AssignTypeConverter.
 */
namespace GasKitUI.Localization.enums
{
	using ObraLix.Services.GkStatus;

	class GkEventsConverter : GenericEnumConverter<GkEvents>
	{
	}
}
