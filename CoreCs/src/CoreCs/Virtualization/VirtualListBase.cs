using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CoreCs.Virtualization
{
	/// <summary>
	/// A read-only list whose items are loaded on demand, a block of CacheBlockLength items at a time,
	/// through InternalLoad; at most NumCacheBlocks blocks stay cached (the least recently used one goes
	/// first). InternalLoad fills the array from StartIndex on and returns the total count. Without
	/// VirtualizeItems the whole list is loaded on first access and kept.
	/// </summary>
	public abstract class VirtualListBase<T> : IList<T>, IList
		where T : class
	{
		private readonly int m_NumCacheBlocks;
		private readonly int m_CacheBlockLength;
		private readonly bool m_VirtualizeItems;
		private readonly Dictionary<int, T[]> m_Blocks = new Dictionary<int, T[]>();
		private readonly LinkedList<int> m_BlockUsage = new LinkedList<int>();
		private T[] m_AllItems;
		private int m_Count = -1;

		protected VirtualListBase(int NumCacheBlocks, int CacheBlockLength, bool VirtualizeItems)
		{
			if (NumCacheBlocks < 1)
				throw new ArgumentOutOfRangeException("NumCacheBlocks");
			if (CacheBlockLength < 1)
				throw new ArgumentOutOfRangeException("CacheBlockLength");
			m_NumCacheBlocks = NumCacheBlocks;
			m_CacheBlockLength = CacheBlockLength;
			m_VirtualizeItems = VirtualizeItems;
		}

		public bool IsVirtualizingItems { get { return m_VirtualizeItems; } }

		protected internal abstract int InternalLoad(T[] Data, int StartIndex);

		public int Count
		{
			get
			{
				if (m_Count < 0)
					LoadBlock(0);
				return m_Count;
			}
		}

		public T this[int Index]
		{
			get
			{
				if (Index < 0 || Index >= Count)
					throw new ArgumentOutOfRangeException("Index");
				if (!m_VirtualizeItems)
					return LoadAll()[Index];
				return LoadBlock(Index / m_CacheBlockLength)[Index % m_CacheBlockLength];
			}
			set { throw new NotSupportedException(); }
		}

		private T[] LoadAll()
		{
			if (m_AllItems == null)
			{
				var items = new T[Count];
				m_Count = InternalLoad(items, 0);
				m_AllItems = items;
			}
			return m_AllItems;
		}

		private T[] LoadBlock(int Block)
		{
			T[] items;
			if (m_Blocks.TryGetValue(Block, out items))
			{
				m_BlockUsage.Remove(Block);
				m_BlockUsage.AddFirst(Block);
				return items;
			}
			items = new T[m_CacheBlockLength];
			m_Count = InternalLoad(items, Block * m_CacheBlockLength);
			m_Blocks[Block] = items;
			m_BlockUsage.AddFirst(Block);
			while (m_BlockUsage.Count > m_NumCacheBlocks)
			{
				m_Blocks.Remove(m_BlockUsage.Last.Value);
				m_BlockUsage.RemoveLast();
			}
			return items;
		}

		/// <summary>Looks among the loaded items only, so an item not yet loaded gives -1.</summary>
		public int IndexOf(T Item)
		{
			if (m_AllItems != null)
				return Array.IndexOf(m_AllItems, Item);
			foreach (var block in m_Blocks)
			{
				int index = Array.IndexOf(block.Value, Item);
				if (index >= 0 && block.Key * m_CacheBlockLength + index < Count)
					return block.Key * m_CacheBlockLength + index;
			}
			return -1;
		}

		public bool Contains(T Item) { return IndexOf(Item) >= 0; }

		public void CopyTo(T[] Array, int ArrayIndex)
		{
			for (int i = 0; i < Count; i++)
				Array[ArrayIndex + i] = this[i];
		}

		public IEnumerator<T> GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		public bool IsReadOnly { get { return true; } }
		bool IList.IsFixedSize { get { return false; } }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }

		object IList.this[int Index]
		{
			get { return this[Index]; }
			set { throw new NotSupportedException(); }
		}

		int IList.IndexOf(object Value) { return IndexOf(Value as T); }
		bool IList.Contains(object Value) { return Contains(Value as T); }
		void ICollection.CopyTo(Array Array, int Index) { CopyTo(Array.Cast<T>().ToArray(), Index); }

		public void Add(T Item) { throw new NotSupportedException(); }
		public void Insert(int Index, T Item) { throw new NotSupportedException(); }
		public bool Remove(T Item) { throw new NotSupportedException(); }
		public void RemoveAt(int Index) { throw new NotSupportedException(); }
		public void Clear() { throw new NotSupportedException(); }
		int IList.Add(object Value) { throw new NotSupportedException(); }
		void IList.Insert(int Index, object Value) { throw new NotSupportedException(); }
		void IList.Remove(object Value) { throw new NotSupportedException(); }
	}
}
