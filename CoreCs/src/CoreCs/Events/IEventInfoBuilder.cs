/*
 * Fluent builder that gathers event descriptions. Each On overload records one source: a value, a
 * property of a notifying object, a collection, or a named event. It returns an IEventInfoBuilder
 * so calls can be chained.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;

namespace CoreCs.Events
{
	public interface IEventInfoBuilder : IEventInfoCollection
	{
		IEventInfoBuilder On<T>(IValue<T> Value);
		IEventInfoBuilder On<T, TProp>(T Obj, Expression<Func<T, TProp>> PropertyNameExpression) where T : INotifyPropertyChanged;
		IEventInfoBuilder On(INotifyCollectionChanged Obj);
		IEventInfoBuilder On(object Obj, string EventName);
	}
}
