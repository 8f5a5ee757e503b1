/*
 * Tags an event description as a property, collection or generic event.
 */
namespace CoreCs.Events
{
	public enum EventInfoTypes
	{
		Property,
		Collection,
		GenericEvent
	}

	public interface IEventInfo
	{
		EventInfoTypes EventInfoType { get; }
	}
}
