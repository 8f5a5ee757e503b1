/*
 * Internal extension of the typed items view that adds a readable and writable TKey-typed Value,
 * plus a read-only SelectedValue exposed as IValue<TKey>.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Services.impl;
using CoreCs.Tasks.Executor;
using CoreCs.Values;
using CoreCs.Values.common.Value;

namespace CoreCs.Collections.impl
{
	internal interface IItemsCollectionViewBase<TItem, TKey> : IItemsCollectionView<TItem>
	{
		TKey Value { get; set; }

		IValue<TKey> SelectedValue { get; }
	}
}
