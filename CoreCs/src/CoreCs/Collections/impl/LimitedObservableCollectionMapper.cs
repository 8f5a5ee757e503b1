/*
 * Mirrors at most Limit items from the start of a source collection, and keeps that prefix in step
 * as the source changes one item at a time. The constructor lets the base fill the mirror with
 * every source item, then trims it down to Limit. Each change notification is filtered, applied by
 * the base, trimmed again, and then refilled from the source when there is room. SourceCount reads
 * the source's full size on every access.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using CoreCs.MethodExt;

namespace CoreCs.Collections.impl
{
	/// <summary>
	/// Коллекция синхронизируется с источником. Коллекция содержит не более <see cref="Limit"/> элементов
	/// из источника. Первые <see cref="Limit"/> элементов из источника размещены в коллекции. 
	/// Свойство <see cref="SourceCount"/> возвращает количество элементов в источнике.
	/// </summary>
	public class LimitedObservableCollectionMapper<TItem> : ObservableCollectionMapper<TItem>
	{
		/// <summary>
		/// Items are passed through by a plain cast, so the mirror holds the same values as the
		/// source; the trim loop below then drops everything past index Limit - 1.
		/// </summary>
		public LimitedObservableCollectionMapper(IEnumerable<TItem> Source, int ItemLimit) :
			base(Source, item => (TItem)item)
		{
			Limit = ItemLimit;

			while (Count > Limit)
			{
				int last = Count - 1;
				base.RemoveItem(last);
			}
		}

		public int Limit { get; private set; }

		/// <summary>
		/// A source that is not an ICollection is enumerated in full on each read.
		/// </summary>
		public int SourceCount { get { return CountSourceElements(); } }

		protected override bool IsItemsDisposable { get { return false; } }

		protected override void OnSourceCollectionChanged(object Args)
		{
			var e = (NotifyCollectionChangedEventArgs) Args;
			// A change of more than one item is rejected, because the trimming and refill below
			// move only one item per notification.
			if ((e.NewItems != null) && (e.NewItems.Count > 1) ||
				(e.OldItems != null) && (e.OldItems.Count > 1))
			{
				throw new NotSupportedException();
			}

			if (e.Action == NotifyCollectionChangedAction.Move)
			{
				throw new NotSupportedException();
			}

			// An index of -1 (not applicable to this action, as with Reset) passes this check;
			// only a change that lies wholly past the visible prefix is ignored.
			if (e.NewStartingIndex >= Limit ||
				e.OldStartingIndex >= Limit)
			{
				return;
			}

			base.OnSourceCollectionChanged(Args);

			// An insert inside the prefix can leave Limit + 1 items, so the tail item is dropped.
			while (Count > Limit)
				base.RemoveItem(Count - 1);

			// This refills the gap left by a removal. For example, with Limit 3 and a source of 4,
			// removing source item 0 leaves 2 mirrored items and SourceCount 3, so source element
			// 2 is appended at index 2.
			if ((Count < Limit) && (SourceCount != Count))
			{
				// Добавляем сразу куда надо
				base.InsertItem(Count, Source.Cast<TItem>().ElementAt(Count));
			}

		}
		
		int CountSourceElements()
		{
			if (Source is ICollection)
				return ((ICollection) Source).Count;
			int count = 0;
			Source.ForEach(t => { count++;});
			return count;
		}

		[Conditional("DEBUG")]
		void AssertElementsEquals()
		{
			int i = 0;
			foreach (var t in this)
			{
				i++;
			}
		}
	}
}
