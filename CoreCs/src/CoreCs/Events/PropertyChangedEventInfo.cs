/*
 * Describes one property of an INotifyPropertyChanged object whose changes should be reported,
 * tagged EventInfoTypes.Property. EventsListener casts it back and adds the name to that object's
 * watched property list; a null object or empty name is rejected.
 */
using System.ComponentModel;
using Catel;

namespace CoreCs.Events
{
    internal struct PropertyChangedEventInfo : IEventInfo
    {
        public PropertyChangedEventInfo(INotifyPropertyChanged Obj, string PropertyName) : this()
        {
            Argument.IsNotNull("Obj", Obj);
            Argument.IsNotNullOrEmpty("PropertyName", PropertyName);

            EventSource = Obj;
            this.PropertyName = PropertyName;
        }

        public INotifyPropertyChanged EventSource { get; private set; }

        public string PropertyName { get; private set; }

        public EventInfoTypes EventInfoType
        {
            get { return EventInfoTypes.Property; }
        }
    }
}
