/*
 * Supplies a GenericEnumConverter for EventType, registrable through AssignTypeConverter.
 */
using VelveTo.SalesManager.EventsJournal;

namespace GasKitUI.Localization.enums
{
	public class EventTypeConverter : GenericEnumConverter<EventType>
	{
	}
}
