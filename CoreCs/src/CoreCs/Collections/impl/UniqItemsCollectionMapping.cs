/*
 * Updates the mapped items incrementally instead of rebuilding them. Items that m_Items.Removed
 * reports against the keys under m_Eq are removed one at a time. Each entry that Added reports is
 * then looked up in the available items and in the additional items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel.Collections;
using System.Collections;
using CoreCs.Tools.Data;

namespace CoreCs.Collections.impl
{
	internal class UniqItemsCollectionMapping<TItem, TKey> : ItemsCollectionMapping<TItem, TKey>
	{
		#region .ctor family

		public UniqItemsCollectionMapping(IList<TItem> Available, ObservableCollection<TKey> Keys, Func<TItem, TKey, bool> Eq, IList<TItem> AdditionalItems = null) : base(Available, Keys, Eq, AdditionalItems)
		{
		}

		#endregion

		protected override void SyncItems()
		{
			IList<TItem> toRemove = m_Items.Removed(m_Keys, m_Eq);
			// remove missed
			toRemove.ForEach(ItemToRemove =>
			{
				m_Items.Remove(ItemToRemove);
			});
			// add missed
			var toAdd = m_Items.Added(m_Keys, m_Eq);
			foreach (var itemToAdd in toAdd)
			{
				FindItemIn(m_AvailableItems, itemToAdd);
				FindItemIn(m_AdditionalItems, itemToAdd);
			}
		}
	}
}
