/*
 * Typed items view that exposes the available items and the current selection.
 */
using System.Collections.ObjectModel;
using CoreCs.Events;

namespace CoreCs.Collections
{
	public interface IItemsCollectionView<T> : IItemsCollectionView
	{
		ObservableCollection<T> Available { get; }

		T Selected { get; set; }
	}
}
