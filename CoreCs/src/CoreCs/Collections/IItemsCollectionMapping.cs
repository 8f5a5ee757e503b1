/*
 * Disposable holder of a mapped ObservableCollection, exposed through Items.
 */
using System;
using System.Collections.ObjectModel;

namespace CoreCs.Collections
{
	public interface IItemsCollectionMapping<T> : IDisposable
	{
		ObservableCollection<T> Items { get; }
	}
}
