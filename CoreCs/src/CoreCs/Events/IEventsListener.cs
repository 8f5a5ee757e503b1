/*
 * Disposable listener that funnels many event sources into a single EventRaised event. The sources
 * are values, a property of a notifying object, properties or named events on the items of an
 * ObservableCollection, collection changes, named events on any object, and prepared event
 * descriptions. Most Subscribe overloads have an Unsubscribe counterpart, and UnsubcribeAll drops
 * every subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using CoreCs.Values.common.Value;

namespace CoreCs.Events
{
	public interface IEventsListener : IDisposable
	{
		event EventHandler EventRaised;

		void Subscribe(IValue Value);
		void Subscribe<T, TProp>(T Obj, Expression<Func<T, TProp>> PropertyNameExpression) where T : INotifyPropertyChanged;
		/// <summary>
		/// The property expression is over the item type T, so it names a property of the items and
		/// not of the collection.
		/// </summary>
		void Subscribe<T, TProp>(ObservableCollection<T> Collection, Expression<Func<T, TProp>> PropertyNameExpression) where T : INotifyPropertyChanged;
		void Subscribe<T>(ObservableCollection<T> Collection, string EventName);
		void Subscribe(INotifyCollectionChanged Obj);
		void Subscribe(object Obj, string EventName);
		/// <summary>
		/// The event-info overloads accept an IEventInfoBuilder's output, a list, or a single
		/// description, and none of them has an individual Unsubscribe counterpart.
		/// </summary>
		void Subscribe(IEventInfoCollection EventInfos);
		void Subscribe(IList<IEventInfo> EventInfos);
		void Subscribe(IEventInfo EventInfo);

		void Unsubscribe(IValue Value);
		void Unsubscribe<T, TProp>(T Obj, Expression<Func<T, TProp>> PropertyNameExpression) where T : INotifyPropertyChanged;
		void Unsubscribe(INotifyCollectionChanged Obj);
		void Unsubscribe(object Obj, string EventName);
		void Unsubscribe<T>(ObservableCollection<T> Collection, string EventName);
		void Unsubscribe<T, TProp>(ObservableCollection<T> Collection, Expression<Func<T, TProp>> PropertyNameExpression) where T : INotifyPropertyChanged;
		void UnsubcribeAll();
	}
}
