/*
 * Mirrors an external item source in an observable Items collection, driven by lists of added,
 * removed and updated ids. Both SyncItems overloads apply removals first, then additions, then
 * updates. Added ids are fetched from the source, removed ids are looked up and dropped, and
 * updated ids are refreshed in place, or fetched and added when not yet present. Lookups go
 * through an ItemsRequestCache over Items with a limit of 50. Each change raises Added, Deleted,
 * or the Updating and Updated pair around the item's own Update call.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;

using Catel;
using CoreCli.Log;
using CoreCs;
using VelveTo;

namespace ObraLixImpl.Models.Common.impl
{
    /// <summary>
    ///     Реализует синхронизируемую коллекцию. Производит синхронизаци только по действиям - Добавить, Удалить, Обновить, наличие айдишника
    /// </summary>
    /// <typeparam name="TItem"></typeparam>
    /// <typeparam name="TId"></typeparam>
    public partial class SyncronizableCollection<TItem, TId> : ISyncronizableCollection<TItem, TId>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        #region Constructors

        /// <summary>
        /// CacheFactory is not checked here; a null one fails in Init when Create is called on it.
        /// </summary>
        public SyncronizableCollection(IItemsSource<TItem, TId> DataSource,
                                       IItemsRequestCacheFactory<TItem, TId> CacheFactory,
                                       ILog Log)
        {
            Argument.IsNotNull("DataSource", DataSource);
            Argument.IsNotNull("Log", Log);

            m_DataSource = DataSource;
            m_Log = Log;

            Init(CacheFactory);
        }

        private readonly ILog m_Log;

        #endregion

        #region Implementation of ISyncronizableCollection<TItem,TId>

        /// <summary>
        ///     Элементы
        /// </summary>
        public ObservableCollection<TItem> Items { get; private set; }

        /// <summary>
        ///     Добавлен элемент
        /// </summary>
        public event EventHandler<CollectionChangedArg<TItem>> Added;

        /// <summary>
        ///     Изменился элемент
        /// </summary>
        public event EventHandler<CollectionChangedArg<TItem>> Updating;

        /// <summary>
        ///     Изменился элемент
        /// </summary>
        public event EventHandler<CollectionChangedArg<TItem>> Updated;

        /// <summary>
        ///     Удалён элемент
        /// </summary>
        public event EventHandler<CollectionChangedArg<TItem>> Deleted;

        /// <summary>
        /// Because removals run before additions, an id listed as both removed and added ends up
        /// deleted and then freshly fetched. Each id is converted with To&lt;TId&gt; before use.
        /// </summary>
        public void SyncItems(ItemsSourceUpdateArgs Arg)
        {
            if (Arg.Removed != null)
            {
                Logs.Debug(m_Log, "Removed.Count: {0}", Arg.Removed.Count);
                Arg.Removed.ForEach(Id => DeleteItem(Id.To<TId>()));
            }
            if (Arg.Added != null)
            {
                Logs.Debug(m_Log, "Added.Count: {0}", Arg.Added.Count);
                Arg.Added.ForEach(Id => InsertItem(Id.To<TId>()));
            }
            if (Arg.Updated != null)
            {
                Logs.Debug(m_Log, "Updated.Count: {0}", Arg.Updated.Count);
                Arg.Updated.ForEach(Id => UpdateItem(Id.To<TId>()));
            }
        }

        /// <summary>
        /// Unlike the other overload, updates keep their full ItemsListChangedData, so a change to
        /// one kind of data reaches the item without forcing a full Update.
        /// </summary>
        public void SyncItems(ItemsListChangedEventArgs Arg)
        {
            if (Arg.Data.Removed != null)
            {
                Logs.Debug(m_Log, "Removed.Count: {0}", Arg.Data.Removed.Count);
                Arg.Data.Removed.ForEach(Id => DeleteItem(Id.To<TId>()));
            }
            if (Arg.Data.Added != null)
            {
                Logs.Debug(m_Log, "Added.Count: {0}", Arg.Data.Added.Count);
                Arg.Data.Added.ForEach(Id => InsertItem(Id.To<TId>()));
            }
            if (Arg.Data.Updated != null)
            {
                Logs.Debug(m_Log, "Updated.Count: {0}", Arg.Data.Updated.Count);
                Arg.Data.Updated.ForEach(UpdateItem);
            }
        }

        private readonly IItemsSource<TItem, TId> m_DataSource;

        private IItemsRequestCache<TItem, TId> m_Cache;

        private void Init(IItemsRequestCacheFactory<TItem, TId> CacheFactory)
        {
            Items = new ObservableCollection<TItem>();

            // The cache wraps this same Items instance, so it sees every Add and Remove made here;
            // 50 caps how many found items it remembers.
            m_Cache = CacheFactory.Create(Items, 50);
        }

        private void UpdateItem(ItemsListChangedData UpdatedData)
        {
            var itemId = UpdatedData.OwnerDeviceId.To<TId>();

            if (!itemId)
            {
                return;
            }

            // An update for an unknown id is treated as an add: the item is fetched and inserted,
            // and no Updating or Updated events are raised for it.
            var existingItem = FindItem(itemId);
            if (existingItem == null)
            {
                Logs.Warning(m_Log, "Updating non-existing item, adding: {0}", itemId);
                var addingResult = InsertItem(itemId);

                if (!addingResult)
                {
                    Logs.Error(m_Log, "Updating non-existing item, adding result: {0}", addingResult);
                }
                return;
            }

            // Kind ItemsList means the item itself changed and is reloaded with Update(); any
            // other kind passes the data to Update(UpdatedData) for that part only.
            if (UpdatedData.DeviceListKind == ItemsChangingSource.ItemsList)
            {
                UpdateExisting(existingItem);
            }
            else
            {
                UpdateExisting(existingItem, UpdatedData);
            }
        }

        private void UpdateItem(Id<TId> UpdatedId)
        {
            var existingItem = FindItem(UpdatedId);
            if (existingItem == null)
            {
                Logs.Warning(m_Log, "Updating non-existing item, adding: {0}", UpdatedId);
                var addingResult = InsertItem(UpdatedId);

                if (!addingResult)
                {
                    Logs.Error(m_Log, "Updating non-existing item, adding result: {0}", addingResult);
                }
                return;
            }
            UpdateExisting(existingItem);
        }

        private TItem FindItem(Id<TId> UpdatedId)
        {
            return m_Cache.RequestItem(UpdatedId);
        }

        /// <summary>
        /// Gives false when the source has no item for the id or the item is already present;
        /// UpdateItem logs that result as an error.
        /// </summary>
        private bool InsertItem(Id<TId> NewItemId)
        {
            var fetchedItem = m_DataSource.FetchItem(NewItemId);

            if (fetchedItem == null)
            {
                Logs.Warning(m_Log, "InsertItem({0})=>Fetch returned null", NewItemId);
                return false;
            }

            return InsertItem(fetchedItem);
        }


        /// <summary>
        /// Virtual so a subclass can decide presence differently; the default asks the cache, which
        /// falls back to searching Items.
        /// </summary>
        protected virtual bool IsItemExists(Id<TId> UpdatedId)
        {
            return m_Cache.IsItemExist(UpdatedId);
        }

        /// <summary>
        /// A removal for an id that is not present does nothing.
        /// </summary>
        protected virtual void DeleteItem(Id<TId> ItemToDelete)
        {
            if (IsItemExists(ItemToDelete))
            {
                DeleteItem(FindItem(ItemToDelete));
            }
        }

        /// <summary>
        /// Duplicate ids are refused with a warning, so Items holds at most one item per id as long
        /// as every insertion comes through here.
        /// </summary>
        private bool InsertItem(TItem NewItem)
        {
            if (IsItemExists(NewItem.Id))
            {
                Logs.Warning(m_Log, "InsertItem({0})=>item exists", NewItem.Id);
                return false;
            }

            Items.Add(NewItem);
            RaiseEvent(Added, NewItem);
            return true;
        }

        /// <summary>
        /// The id leaves the cache before the item leaves Items, so a later lookup cannot return
        /// the deleted item from the queue.
        /// </summary>
        protected virtual void DeleteItem(TItem ItemToDelete)
        {
            m_Cache.RemoveItem(ItemToDelete.Id);
            Items.Remove(ItemToDelete);
            RaiseEvent(Deleted, ItemToDelete);
        }

        /// <summary>
        /// Updating is raised before the item changes and Updated after, so handlers can see the
        /// state on both sides of the change.
        /// </summary>
        private void UpdateExisting(TItem ExistingItem)
        {
            RaiseEvent(Updating, ExistingItem);
            ExistingItem.Update();
            RaiseEvent(Updated, ExistingItem);
        }

        private void UpdateExisting(TItem ExistingItem, ItemsListChangedData UpdatedData)
        {
            RaiseEvent(Updating, ExistingItem);
            ExistingItem.Update(UpdatedData);
            RaiseEvent(Updated, ExistingItem);
        }

        /// <summary>
        /// Handler is the event's delegate copied into the parameter, so the null check and the
        /// call act on the same value.
        /// </summary>
        private void RaiseEvent(EventHandler<CollectionChangedArg<TItem>> Handler, TItem Item)
        {
            if (Handler != null)
            {
                Handler(this, new CollectionChangedArg<TItem>(Item));
            }
        }

        #endregion
    }

    /// <summary>
    ///     Источник изменения элемента: DeviceListKind 0 - изменился сам элемент списка (обновляется целиком),
    ///     иначе - отдельный вид его данных.
    /// </summary>
    internal static class ItemsChangingSource
    {
        public const int ItemsList = 0;
    }
}
