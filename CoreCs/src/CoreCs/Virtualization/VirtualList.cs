/*
 * Adapts a caller-supplied bulk loader to the block-cached virtual list base, so each array fill
 * the base asks for is forwarded to that delegate. Through ICollectionViewFactory it also lets WPF
 * get a VirtualListCollectionView over the list. The static helpers turn a plain IList, or a count
 * getter plus an item getter, into loaders that fill only in-range slots and return the current
 * total count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Catel.Data;
using CoreCli;

namespace CoreCs.Virtualization
{
	public sealed class VirtualList<T> : VirtualListBase<T>, ICollectionViewFactory
		where T : class
	{
		/// <summary>
		/// The caller's bulk loader; every fill requested through InternalLoad goes to it
		/// unchanged.
		/// </summary>
		private readonly LoadMultipleItems<T> m_Loader;

		public VirtualList(int NumCacheBlocks, int CacheBlockLength, LoadMultipleItems<T> Loader, bool VirtualizeItems = true)
			:base(NumCacheBlocks, CacheBlockLength, VirtualizeItems)
		{
			m_Loader = Loader;
		}

		/// <summary>
		/// Forwards the base's request to the loader: Data is the array to fill from StartIndex
		/// onwards, and the loader's int result is returned as is.
		/// </summary>
		protected internal override int InternalLoad(T[] Data, int StartIndex)
		{
			return m_Loader(Data, StartIndex);
		}

		public ICollectionView CreateView()
		{
			// Passes on the base's IsVirtualizingItems flag, so the view matches how this list was
			// constructed.
			return new VirtualListCollectionView<T>(this, IsVirtualizingItems);
		}

		#region Helpers
		/// <summary>
		/// Loader over an in-memory list: an index within range sets Item, any other index leaves
		/// it untouched, and Data.Count is returned in both cases.
		/// </summary>
		public static LoadSingleItem<T> SafeItemLoad(IList<T> Data)
		{
			LoadSingleItem<T> Loader = (ref T Item, int Index) =>
			{
				if (Data.Count > Index)
				{
					Item = Data[Index];
				}

				return Data.Count;
			};

			return Loader;
		}

		/// <summary>
		/// Example: Data.Count 5, Items.Length 4, Index 3 fills Items[0] and Items[1] from Data[3]
		/// and Data[4], leaves Items[2] and Items[3] as they were, and returns 5.
		/// </summary>
		public static LoadMultipleItems<T> SafeMultipleItemsLoad(IList<T> Data)
		{
			LoadMultipleItems<T> Loader = (Items, Index) =>
			{
				for (int i = 0; i < Items.Length; i++)
				{
					var CurrentIndex = Index + i;
					if (Data.Count > CurrentIndex)
					{
						Items[i] = Data[CurrentIndex];
					}
				}

				return Data.Count;
			};

			return Loader;
		}

		/// <summary>
		/// Works like the list-based loader, except that the count comes from TotalCountGetter on
		/// every call.
		/// </summary>
		public static LoadSingleItem<T> SafeItemLoad(Func<int> TotalCountGetter, Func<int, T> ItemGeter)
		{
			LoadSingleItem<T> Loader = (ref T Item, int Index) =>
			{
				var TotalCount = TotalCountGetter();

				if (TotalCount > Index)
				{
					Item = ItemGeter(Index);
				}

				return TotalCount;
			};

			return Loader;
		}

		public static LoadMultipleItems<T> SafeMultipleItemsLoad(Func<int> TotalCountGetter, Func<int, T> ItemGeter)
		{
			LoadMultipleItems<T> Loader = (Items, Index) =>
			{
				// The count is read once per call, so every slot in the batch is checked against
				// the same total.
				var TotalCount = TotalCountGetter();

				for (int i = 0; i < Items.Length; i++)
				{
					var CurrentIndex = Index + i;
					if (TotalCount > CurrentIndex)
					{
						Items[i] = ItemGeter(CurrentIndex);
					}
				}

				return TotalCount;
			};

			return Loader;
		}
		#endregion Helpers
	}
}
