using VelveTo.SalesManager.EventsJournal;
using GasKitUIResourcesCSharp;

namespace GasKitUI.Localization.enums
{
	public class EventTypeConverter : GenericEnumConverter<EventType>
	{
	}
}
