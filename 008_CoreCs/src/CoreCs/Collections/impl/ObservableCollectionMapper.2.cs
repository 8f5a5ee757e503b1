/*
 * Adds a source type parameter to ObservableCollectionMapper and inherits everything else
 * unchanged.
 */
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Properties.CoreCs;
using CoreCs.Values;
using CoreCs.Values.common.Value;

namespace CoreCs.Collections.impl
{
	public class ObservableCollectionMapper<TItem, TSource> : ObservableCollectionMapper<TItem>
	{
	}
}
