// Stand-in for Catel (Catel.Core): listens, weakly, to the collection changes of an object and
// passes them on with the original sender.
using System.Collections.Specialized;

namespace Catel.Data
{
    public class ChangeNotificationWrapper
    {
        private IWeakEventListener m_CollectionChangedListener;

        public ChangeNotificationWrapper(object value)
        {
            Argument.IsNotNull(nameof(value), value);
            if (value is INotifyCollectionChanged)
                m_CollectionChangedListener = this.SubscribeToWeakCollectionChangedEvent(value, OnCollectionChanged);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public void UnsubscribeFromAllEvents()
        {
            m_CollectionChangedListener?.Detach();
            m_CollectionChangedListener = null;
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            CollectionChanged?.Invoke(sender, e);
        }
    }
}
