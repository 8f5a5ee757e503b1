/*
 * Listener extension that subscribes to, and unsubscribes from, the IValue that ValueFunc selects
 * from each item of a collection.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;

namespace CoreCs.Events
{
	public interface IValueEventListener<T> : IEventsListener
	{
		void SubscribeToIValue(ObservableCollection<T> Collection, Func<T, IValue> ValueFunc);
		void UnsubscribeFromIValue(ObservableCollection<T> Collection, Func<T, IValue> ValueFunc);
	}
}
