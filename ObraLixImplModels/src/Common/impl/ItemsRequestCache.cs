/*
 * Speeds up repeated lookups by id in a list by keeping up to a fixed number of found items in a
 * first-in, first-out queue. RequestItem checks the queue first, then searches the wrapped list;
 * an item found in the list is enqueued, pushing out the oldest entry once the limit is reached.
 * IsItemExist runs the same two searches without touching the queue. RemoveItem drops an item from
 * the queue only, so removing it from the wrapped list is left to the list's owner.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLixImpl.Models.Common.impl
{
    internal class ItemsRequestCache<TItem, TId> : IItemsRequestCache<TItem, TId>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        /// <summary>
        /// Not readonly because RemoveItem replaces the whole queue.
        /// </summary>
        private Queue<TItem> m_Cache = new Queue<TItem>();
        private readonly IList<TItem> m_ItemsCollection;

        /// <summary>
        /// A CacheLimit of 0 turns caching off, so every request searches the list.
        /// </summary>
        public ItemsRequestCache(IList<TItem> ItemsCollection, uint CacheLimit)
        {
            Catel.Argument.IsNotNull("ItemsCollection", ItemsCollection);


            m_ItemsCollection = ItemsCollection;
            m_CacheLimit = CacheLimit;
        }

        /// <summary>
        ///     Ищет элемент с заданным Id в кеше и, если не найден, в самой коллекции.
        ///     Если находит, он автоматически добавляется в кеш.
        ///     Если не находит - возвращает null.
        /// </summary>
        /// <param name="ItemId"></param>
        /// <returns></returns>
        public TItem RequestItem(Id<TId> ItemId)
        {
            var fromCache = TryGetFromCache(ItemId);
            if (fromCache != null)
                return fromCache;

            var fromCollection = TryGetFromCollection(ItemId);
            return fromCollection;
        }

        public bool IsItemExist(Id<TId> ItemId)
        {
            if (FindItemInCache(ItemId) != null)
            {
                return true;
            }

            // ReverseIndexOf gives -1 when nothing matches, so any index of 0 or more means the
            // item is in the list.
            if (m_ItemsCollection.ReverseIndexOf(x => x.Id == ItemId) >= 0)
            {
                return true;
            }

            return false;
        }


        public void RemoveItem(Id<TId> ItemId)
        {
            // Queue has no removal by value, so the queue is copied to a list, the item is removed
            // there, and a new queue is built in the same order. When the id is not cached, Remove
            // receives null and leaves the list as it was.
            var itemsInCache = m_Cache.ToList();
            itemsInCache.Remove(FindItemInCache(ItemId));
            m_Cache = new Queue<TItem>(itemsInCache);
        }

        private TItem FindItemInCache(Id<TId> ItemId)
        {
            return m_Cache.FirstOrDefault(item => item.Id == ItemId);
        }


        private readonly uint m_CacheLimit;

        private void AddToCache(TItem Item)
        {
            if (m_CacheLimit == 0)
                return;

            // Example with a limit of 2: after A and B are cached, caching C dequeues A, so the
            // queue holds B then C.
            if (m_Cache.Count >= m_CacheLimit)
            {
                m_Cache.Dequeue();
            }

            m_Cache.Enqueue(Item);
        }

        private TItem TryGetFromCollection(Id<TId> ItemId)
        {
            var itemIndex = m_ItemsCollection.ReverseIndexOf(x => x.Id == ItemId);
            if (itemIndex == -1)
            {
                return null;
            }

            var item = m_ItemsCollection[itemIndex];

            // This is the only path that fills the cache: a miss in the queue that the list
            // resolves.
            AddToCache(item);


            return item;
        }

        private TItem TryGetFromCache(Id<TId> ItemId)
        {
            return FindItemInCache(ItemId);
        }

        private bool IsInCache(Id<TId> ItemId)
        {
            return FindItemInCache(ItemId) != null;
        }
    }
}
