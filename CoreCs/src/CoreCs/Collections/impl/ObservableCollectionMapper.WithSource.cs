/*
 * Adds a source type parameter to ObservableCollectionMapper: the item factory takes a TSource,
 * and the rest is inherited unchanged.
 */
using System;
using System.Collections.Generic;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values;
using CoreCs.Values.common.Value;

namespace CoreCs.Collections.impl
{
	public class ObservableCollectionMapper<TItem, TSource> : ObservableCollectionMapper<TItem>
	{
		private readonly bool m_DisposeIt;

		/// <summary>
		/// Maps each TSource of Source through ItemFactory; Collection holds items put before them.
		/// DisposeIt false leaves the mapped items undisposed when they leave or the mapper is disposed.
		/// </summary>
		public ObservableCollectionMapper(IEnumerable<TSource> Source, Func<TSource, TItem> ItemFactory,
		                                  IEnumerable<TItem> Collection = null, bool DisposeIt = true)
			: base(Source, Item => ItemFactory((TSource)Item), Collection)
		{
			m_DisposeIt = DisposeIt;
		}

		/// <summary>
		/// Maps each TSource of Source through ItemFactory, after AdditionalItems; UseAdvancedArgs as in the base form.
		/// </summary>
		public ObservableCollectionMapper(IEnumerable<TSource> Source, Func<TSource, TItem> ItemFactory,
		                                  bool UseAdvancedArgs, params TItem[] AdditionalItems)
			: base(Source, Item => ItemFactory((TSource)Item), UseAdvancedArgs, AdditionalItems)
		{
			m_DisposeIt = true;
		}

		protected override bool IsItemsDisposable { get { return m_DisposeIt && base.IsItemsDisposable; } }
	}
}
