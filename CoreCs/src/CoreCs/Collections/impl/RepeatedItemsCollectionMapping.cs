/*
 * Rebuilds the mapped items from scratch on every sync. With change notifications suspended, the
 * list is cleared, then each key is looked up in the available items and then the additional
 * items, in order and including repeats.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CoreCs.Collections.impl
{
	internal class RepeatedItemsCollectionMapping<TItem, TKey> : ItemsCollectionMapping<TItem, TKey>
	{
		#region .ctor family

		public RepeatedItemsCollectionMapping(IList<TItem> Available, ObservableCollection<TKey> Keys, Func<TItem, TKey, bool> Eq, IList<TItem> AdditionalItems = null) : base(Available, Keys, Eq, AdditionalItems)
		{
		}

		#endregion

		protected override void SyncItems()
		{
			using (m_Items.SuspendChangeNotifications())
			{
				m_Items.Clear();
				foreach (var key in m_Keys)
				{
					FindItemIn(m_AvailableItems, key);
					FindItemIn(m_AdditionalItems, key);
				}
			}
		}
	}
}
