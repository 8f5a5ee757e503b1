/*
 * Mirrors the data an IGkManager reports into an observable item collection, and re-raises that
 * collection's per-item changes as this manager's own Added, Updating, Updated and Deleted events.
 * The constructor subscribes to the manager's ItemsChanged and ItemsListChanged events. Each
 * notification is passed through the dispatcher service and then runs a fixed sequence:
 * BeginUpdate, a before-event, the inner collection sync, the subclass hook, an after-event,
 * EndUpdate, and the one-way ready flag. ListManagerBase adds fetching, counting, creating and
 * removing items by delegating to an IGkListManager and an item factory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.Common;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;
using ObraLixImpl.Models.Common.factories;
using Catel.Data;
using CoreCs.Services;
using Catel;

namespace ObraLixImpl.Models.Common.impl
{
    /// <summary>
    /// Items is backed by the synchronizable collection built in the constructor, so a subclass
    /// that overrides ItemsList also changes what Items, FindItem, IsItemExist and SortItems work
    /// on.
    /// </summary>
    public abstract class ManagerBase<TItem, TId> : ModelBase, IManager<TItem, TId>, IItemsSource<TItem, TId> where TItem: class, IUpdatableModel<TId> where TId: struct
    {
        /// <summary>
        /// Raised at most once per instance, because IsManagerReady is set only by
        /// UpdateIsManagerReady and is never reset.
        /// </summary>
        public event EventHandler ManagerReady;
        private readonly ISyncronizableCollection<TItem, TId> m_ItemsCollection;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGkManager m_GkManager;
        private readonly ILog m_Log;
        /// <summary>
        /// Null unless a subclass assigns it; while null, SortItems returns without doing anything.
        /// </summary>
        protected IComparer<TItem> m_Comparer;
        public ObservableCollection<TItem> Items { get { return ItemsList; } }
        
        public bool IsManagerReady { get; private set; }

        protected ManagerBase(IGkManager Manager, IDispatcherService DispatcherService, ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("Manager", Manager);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            m_Log = Log;         
            m_GkManager = Manager;
            m_DispatcherService = DispatcherService;
            // The collection receives this manager, a request-cache factory and a child log tagged
            // "SyncCollection"; Init must follow this line because it subscribes to the
            // collection's events.
            m_ItemsCollection = new SyncronizableCollection<TItem, TId>(this, new ItemsRequestCacheFactory<TItem, TId>(), Log.DuplicateAdd("SyncCollection"));
            Init();
        }

        protected IDispatcherService DispatcherService
        {
            get { return m_DispatcherService; }
        }

        /// <summary>
        /// Gets the objects in list.
        /// </summary>
        /// <value>The items in list.</value>
        protected virtual ObservableCollection<TItem> ItemsList
        {
            get { return m_ItemsCollection.Items; }
        }

        /// <summary>
        /// Determines whether item exist by the specified item id.
        /// </summary>
        /// <param name="ItemId">The item id.</param>
        /// <returns>
        /// If item exist returns true
        /// </returns>
        public bool IsItemExist(Id<TId> ItemId)
        {
            // Linear scan comparing the raw Value of each id; true as soon as one item matches,
            // false for an empty list.
            return Items.FirstOrDefault(Item => Item.Id.Value.Equals(ItemId.Value)) != null;
        }

        public TItem FindItem(Id<TId> Id)
        {
            // Returns the first item whose id Value equals Id.Value, or null when none matches;
            // with duplicate ids the earliest in Items wins.
            return Items.FirstOrDefault(Item => Item.Id.Value.Equals(Id.Value));
        }

        /// <summary>
        /// Both FetchItem overloads and GetItemsCount are sealed in ListManagerBase, which forwards
        /// them to the list source.
        /// </summary>
        public abstract TItem FetchItem(Id<TId> Id);
        public abstract TItem FetchItem(uint Index);
        public abstract uint GetItemsCount();

        /// <summary>
        /// Detaches the same six handlers that Init attached, then calls Destroyed last, so no new
        /// sync can start through these handlers once subclass cleanup runs.
        /// </summary>
        public void Dispose()
        {
            m_ItemsCollection.Updating -= ItemsCollectionOnUpdating;   
            m_ItemsCollection.Updated -=ItemsCollectionOnUpdated;
            m_ItemsCollection.Added -= ItemsCollectionOnAdded;
            m_ItemsCollection.Deleted -= ItemsCollectionOnDeleted;
            m_GkManager.ItemsChanged -= ManagerOnItemsChanged;
            m_GkManager.ItemsListChanged -=GkManagerOnItemsListChanged;
            Destroyed();
        }

        /// <summary>
        /// Occurs before object destroyed.
        /// After this call all resources could be disposed
        /// </summary>
        protected virtual void Destroyed()
        {
            
        }

        public event EventHandler<ManagerItemChangeEventArg<TItem>> Added;
        public event EventHandler<ManagerItemChangeEventArg<TItem>> Updating;
        public event EventHandler<ManagerItemChangeEventArg<TItem>> Updated;
        public event EventHandler<ManagerItemChangeEventArg<TItem>> Deleted;

        public event EventHandler<ItemsListChangedEventArgs> ItemsListChanging;
        public event EventHandler<ItemsSourceUpdateArgs> ItemsSourceUpdating;

        public event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
        public event EventHandler<ItemsSourceUpdateArgs> ItemsSourceUpdated;

        /// <summary>
        /// Each call produces a new child log tagged "Item"; ListManagerBase passes one to the
        /// factory for every fetched item.
        /// </summary>
        protected virtual ILog GetItemLog()
        {
            return m_Log.DuplicateAdd("Item");
        }

        private void Init()
        {
            m_ItemsCollection.Updating += ItemsCollectionOnUpdating;
            m_ItemsCollection.Updated += ItemsCollectionOnUpdated;
            m_ItemsCollection.Added += ItemsCollectionOnAdded;
            m_ItemsCollection.Deleted += ItemsCollectionOnDeleted;
            m_GkManager.ItemsChanged += ManagerOnItemsChanged;
            m_GkManager.ItemsListChanged += GkManagerOnItemsListChanged;
        }

        /// <summary>
        /// The four collection handlers each wrap the affected item in a ManagerItemChangeEventArg
        /// and re-raise it with this manager as the sender.
        /// </summary>
        private void ItemsCollectionOnUpdating(object Sender, CollectionChangedArg<TItem> E)
        {
            OnUpdating(new ManagerItemChangeEventArg<TItem>(E.Item));
        }

        private void ItemsCollectionOnDeleted(object Sender, CollectionChangedArg<TItem> CollectionChangedArg)
        {
            OnDeleted(new ManagerItemChangeEventArg<TItem>(CollectionChangedArg.Item));
        }

        private void ItemsCollectionOnAdded(object Sender, CollectionChangedArg<TItem> CollectionChangedArg)
        {
            OnAdded(new ManagerItemChangeEventArg<TItem>(CollectionChangedArg.Item));
        }

        private void ItemsCollectionOnUpdated(object Sender, CollectionChangedArg<TItem> CollectionChangedArg)
        {
            OnUpdated(new ManagerItemChangeEventArg<TItem>(CollectionChangedArg.Item));
        }

        /// <summary>
        /// GkManager service call this method when data is changed
        /// </summary>
        private void ManagerOnItemsChanged(object Sender, ItemsChangedEventArgs ChangedEventArgs)
        {
            // Converts the manager's Added, Updated and Removed sets into ItemsSourceUpdateArgs,
            // the type that the collection sync and the ItemsSource events expect.
            var sourceUpdateArg = new ItemsSourceUpdateArgs(ChangedEventArgs.Added, ChangedEventArgs.Updated, ChangedEventArgs.Removed);

            // The sync, and every event raised during it, goes through the dispatcher service
            // rather than running directly on the thread that raised ItemsChanged.
            m_DispatcherService.Invoke(() => SyncItems(sourceUpdateArg));
        }

        /// <summary>
        /// Virtual: an override that does not call the base method stops list changes from reaching
        /// the collection and the ready flag.
        /// </summary>
        protected virtual void GkManagerOnItemsListChanged(object Sender, ItemsListChangedEventArgs ChangedEventArgs)
        {
            m_DispatcherService.Invoke(()=>OnListItemsChanged(ChangedEventArgs));
        }

        private  void OnListItemsChanged(ItemsListChangedEventArgs ChangedEventArgs)
        {
            SyncItems(ChangedEventArgs);
        }

        /// <summary>
        /// Синхронизировать с моделью данных
        /// </summary>
        private void SyncItems(ItemsSourceUpdateArgs ItemsSourceUpdateArgs)
        {
            // There is no try/finally, so if a handler or sync step throws, EndUpdate is not
            // called and IsManagerReady is left unchanged.
            m_GkManager.BeginUpdate();
            OnItemsSourceUpdating(ItemsSourceUpdateArgs);
            // The inner collection updates first; its Added/Updated/Deleted events fire here,
            // after ItemsSourceUpdating and before the subclass hook.
            m_ItemsCollection.SyncItems(ItemsSourceUpdateArgs);
            // By the time the hook runs, Items already reflects the change, and ItemsSourceUpdated
            // has not been raised yet.
            SyncItemsImpl(ItemsSourceUpdateArgs);
            OnItemsSourceUpdated(ItemsSourceUpdateArgs);
            m_GkManager.EndUpdate();
            // The first successful sync of either kind marks the manager ready.
            UpdateIsManagerReady();
        }

        protected virtual void SyncItemsImpl(ItemsSourceUpdateArgs ItemsSourceUpdateArgs)
        {

        }

        /// <summary>
        /// Синхронизировать с моделью данных
        /// </summary>
        private void SyncItems(ItemsListChangedEventArgs ChangedEventArgs)
        {
            // Same bracket and order as the other overload, but with the ItemsListChanging and
            // ItemsListChanged events.
            m_GkManager.BeginUpdate();
            OnItemsListChanging(ChangedEventArgs);
            m_ItemsCollection.SyncItems(ChangedEventArgs);
            SyncItemsImpl(ChangedEventArgs);
            OnItemsListChanged(ChangedEventArgs);
            m_GkManager.EndUpdate();
            UpdateIsManagerReady();
        }

        /// <summary>
        /// Отсортировать Items согласно Comparer
        /// </summary>
        protected void SortItems()
        {
            // With no comparer set, the method returns and Items keeps its current order.
            if (m_Comparer == null)
                return;
            Sorting.SortCollection(Items, m_Comparer);
        }

        protected virtual void SyncItemsImpl(ItemsListChangedEventArgs ChangedEventArgs)
        {
            
        }

        protected ILog GetLog()
        {
            return m_Log;
        }

        private void OnManagerReady()
        {
            // Copying the delegate to a local keeps a handler that unsubscribes between the null
            // check and the call from causing a null dereference; every On… raiser below uses the
            // same pattern.
            var handler = ManagerReady;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private void OnAdded(ManagerItemChangeEventArg<TItem> E)
        {
            var handler = Added;
            if (handler != null) handler(this, E);
        }

        private void OnUpdating(ManagerItemChangeEventArg<TItem> E)
        {
            var handler = Updating;
            if (handler != null) handler(this, E);
        }

        private void OnUpdated(ManagerItemChangeEventArg<TItem> E)
        {
            var handler = Updated;
            if (handler != null) handler(this, E);
        }

        private void OnDeleted(ManagerItemChangeEventArg<TItem> E)
        {
            var handler = Deleted;
            if (handler != null) handler(this, E);
        }
       
        private void OnItemsListChanged(ItemsListChangedEventArgs E)
        {
            var handler = ItemsListChanged;
            if (handler != null) handler(this, E);
        }

        private void OnItemsSourceUpdated(ItemsSourceUpdateArgs E)
        {
            var handler = ItemsSourceUpdated;
            if (handler != null) handler(this, E);
        }

        private void OnItemsListChanging(ItemsListChangedEventArgs E)
        {
            var handler = ItemsListChanging;
            if (handler != null) handler(this, E);
        }

        private void OnItemsSourceUpdating(ItemsSourceUpdateArgs E)
        {
            var handler = ItemsSourceUpdating;
            if (handler != null) handler(this, E);
        }

        /// <summary>
        /// Gives subclasses direct access to the collection behind Items, including its events and
        /// SyncItems.
        /// </summary>
        protected ISyncronizableCollection<TItem, TId> GetSyncronizableCollection()
        {
            return m_ItemsCollection;
        }

        protected void UpdateIsManagerReady()
        {
            // One-way guard: once true, later calls return without logging or raising ManagerReady
            // again.
            if (IsManagerReady)
                return;
            IsManagerReady = true;
            Logs.Trace(m_Log, "IsManagerReady = true");
            OnManagerReady();
        }

    }


    /// <summary>
    /// Менеджер для работы со списками полученными от GkManager
    /// </summary>
    public abstract class ListManagerBase<TItem, TGkItem, TGkItemSource, TId> : ManagerBase<TItem, TId>, IListManager<TItem, TId> 
        where TItem : class, IUpdatableModel<TId> 
        where TGkItem : class, IGkIdentifiable<TId>
        where TGkItemSource : class, IGkListManager<TGkItem, TId>
        where TId : struct 
    {
        /// <summary>
        /// The same object is passed to the base as its IGkManager, so events and
        /// BeginUpdate/EndUpdate come from the list source itself.
        /// </summary>
        private readonly TGkItemSource m_GkListManager;
        private readonly IListManagerItemFactory<TItem, TGkItem, TId, TGkItemSource> m_ItemFactory;

        /// <summary>
        /// The base constructor runs first, so a null GkListManager is rejected there under the
        /// name "Manager" before this body's own check is reached.
        /// </summary>
        protected ListManagerBase(TGkItemSource GkListManager, IListManagerItemFactory<TItem, TGkItem, TId, TGkItemSource> ItemFactory, IDispatcherService DispatcherService, ILog Log) : base(GkListManager, DispatcherService, Log)
        {
            Argument.IsNotNull("GkListManager", GkListManager);
            Argument.IsNotNull("ItemFactory", ItemFactory);
            m_GkListManager = GkListManager;
            m_ItemFactory = ItemFactory;

        }

        protected TGkItemSource ItemSource { get { return m_GkListManager; } }
        protected IListManagerItemFactory<TItem, TGkItem, TId, TGkItemSource> ItemFactory { get { return m_ItemFactory; } }

        /// <summary>
        /// Builds the item through the factory from the list source and a fresh "Item" log; the
        /// cached Items collection is not consulted.
        /// </summary>
        public sealed override TItem FetchItem(Id<TId> Id)
        {
            return m_ItemFactory.CreateItem(Id, m_GkListManager, GetItemLog());
        }

        /// <summary>
        /// Index-based variant of the fetch above, with the same factory call and a fresh log.
        /// </summary>
        public sealed override TItem FetchItem(uint Index)
        {
            return m_ItemFactory.CreateItem(Index, m_GkListManager, GetItemLog());
        }

        /// <summary>
        /// Reports the list source's count, which may differ from Items.Count until the next sync.
        /// </summary>
        public sealed override uint GetItemsCount()
        {
            return m_GkListManager.GetListItemsCount();
        }

        /// <summary>
        /// Returns the list source's Result and passes the new id out; Items is not changed here.
        /// </summary>
        public Result CreateNewItem(out Id<TId> NewItemId)
        {
            return m_GkListManager.CreateNewListItem(out NewItemId);
        }

        public Result RemoveItem(Id<TId> ItemId)
        {
            // Forwards removal to the list source and returns its Result; Items is not changed
            // here.
            return m_GkListManager.RemoveListItem(ItemId);
        }
    }
}
