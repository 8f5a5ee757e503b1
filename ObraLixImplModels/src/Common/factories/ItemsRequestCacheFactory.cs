/*
 * Supplies a new ItemsRequestCache on each Create call, passing the caller's item collection and
 * cache limit straight to its constructor; the factory keeps no state of its own, so one instance
 * can serve any number of caches.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Common.factories
{
    [ExcludeFromCodeCoverage]
    public class ItemsRequestCacheFactory<TItem, TId> : IItemsRequestCacheFactory<TItem, TId>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        #region IItemsRequestCache<TItem,TId>

        public IItemsRequestCache<TItem, TId> Create(IList<TItem> ItemsCollection, UInt32 CacheLimit)
        {
            return new ItemsRequestCache<TItem, TId>(ItemsCollection, CacheLimit);
        }

        #endregion //IItemsRequestCache<TItem,TId>
    }
}
