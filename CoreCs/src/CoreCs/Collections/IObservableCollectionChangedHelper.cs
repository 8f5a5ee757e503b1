/*
 * Disposable helper that raises CollectionChanged and exposes the old and new items of the change.
 */
using System;
using System.Collections;

namespace CoreCs.Collections
{
	public interface IObservableCollectionChangedHelper : IDisposable
	{
		IList OldItems { get; }

		IList NewItems { get; }

		event EventHandler CollectionChanged;
	}
}
