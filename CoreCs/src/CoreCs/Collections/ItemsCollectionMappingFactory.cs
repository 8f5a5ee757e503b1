/*
 * Creates item mappings between a list of available items and an observable collection of keys,
 * matched by the supplied Eq function. Both factory methods check Available, Keys and Eq for null
 * through Catel's Argument before construction and pass AdditionalItems, which may be null,
 * straight through; they differ only in the implementation they return.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCs.Collections.impl;
using Catel;

namespace CoreCs.Collections
{
	public class ItemsCollectionMappingFactory<TCollectionItemsType, TKeyType>
	{
		public static IItemsCollectionMapping<TCollectionItemsType> CreateUniq(
			IList<TCollectionItemsType> Available,
			ObservableCollection<TKeyType> Keys,
			Func<TCollectionItemsType, TKeyType, bool> Eq,
			IList<TCollectionItemsType> AdditionalItems = null)
		{
			Argument.IsNotNull("Available", Available);
			Argument.IsNotNull("Keys", Keys);
			Argument.IsNotNull("Eq", Eq);
			return new UniqItemsCollectionMapping<TCollectionItemsType, TKeyType>(Available, Keys, Eq, AdditionalItems);
		}

		public static IItemsCollectionMapping<TCollectionItemsType> CreateRepeated(
			IList<TCollectionItemsType> Available,
			ObservableCollection<TKeyType> Keys,
			Func<TCollectionItemsType, TKeyType, bool> Eq,
			IList<TCollectionItemsType> AdditionalItems = null)
		{
			Argument.IsNotNull("Available", Available);
			Argument.IsNotNull("Keys", Keys);
			Argument.IsNotNull("Eq", Eq);
			return new RepeatedItemsCollectionMapping<TCollectionItemsType, TKeyType>(Available, Keys, Eq, AdditionalItems);
		}
	}
}
