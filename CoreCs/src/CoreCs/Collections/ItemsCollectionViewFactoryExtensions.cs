/*
 * Short form of IItemsCollectionViewFactory.Create under the callers' name for its tag:
 * Create(..., dependsOn: Tag) is Create(..., Tag).
 */
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCs.Values.common.Value;

namespace CoreCs.Collections
{
	public static class ItemsCollectionViewFactoryExtensions
	{
		public static IItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(this IItemsCollectionViewFactory Factory, IEnumerable<TCollectionItemsType> AvailableItems, IValue<TValueType> SelectedValue, Func<TCollectionItemsType, TValueType> ItemToValue, Func<TValueType, Result> SelectedValueSetter, string dependsOn)
		{
			return Factory.Create(AvailableItems, SelectedValue, ItemToValue, SelectedValueSetter, dependsOn);
		}
	}
}
