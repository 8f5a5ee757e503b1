/*
 * Holds a tree of tab selections. Each node keeps its own selected index, starting at zero, and
 * creates a child node on demand the first time an index is read. Dispose disposes the children,
 * then clears them.
 */
using System;
using System.Collections.Generic;
using Catel.Data;
using CoreCs.MethodExt;

namespace ObraLix.Helpers.TabIndexHelper {
	public class TabIndex : ModelBase, ITabIndex {
		private readonly Dictionary<int, ITabIndex> m_Items = new Dictionary<int, ITabIndex>();

		public TabIndex() {
			SelectedIndex = 0;
		}

		public ITabIndex this[int Index] {
			get {
				if (!m_Items.ContainsKey(Index)) {
					m_Items.Add(Index, new TabIndex());
				}
				return m_Items[Index];
			}
		}

		public int SelectedIndex {
			get; set;
		}

		public void Dispose() {
			m_Items.ForEach(Pair => Pair.Value.Dispose());
			m_Items.Clear();
		}
	}
}
