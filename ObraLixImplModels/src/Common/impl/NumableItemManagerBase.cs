/*
 * Keeps a manager's items sorted by their Num value. Each item added to the synchronizable
 * collection gets its Num.ValueChanged hooked to a re-sort, and deleting the item unhooks it.
 * SortItems and GetSyncronizableCollection are inherited. If the collection is null at
 * construction, no events are wired. On Destroyed, handlers are removed from every item still in
 * the collection before the base teardown runs.
 */
using System;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.Services;
using VelveTo;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLixImpl.Models.Pos.Common.impl;

namespace ObraLixImpl.Models.Common.impl
{
    internal abstract class NumableItemManagerBase<TItem, TId> : ManagerBase<TItem, TId>
        where TItem : class, IUpdatableModel<TId>, INumable<TId>
        where TId : struct
    {
        #region Constructors

        public NumableItemManagerBase(IGkManager Manager, IDispatcherService DispatcherService, ILog Log)
            : base(Manager, DispatcherService, Log)
        {
            m_Comparer = new NumableComparer<TId>();

            var syncronizableCollection = GetSyncronizableCollection();
            if (syncronizableCollection == null)
                return;

            syncronizableCollection.Added += CollectionOnItemAdded;
            syncronizableCollection.Deleted += CollectionOnItemDeleted;
        }

        #endregion

        /// <summary>
        /// Detaching the handlers stops items' Num changes from calling SortItems on a manager that
        /// has been destroyed.
        /// </summary>
        protected override void Destroyed()
        {
            var collection = GetSyncronizableCollection();
            // With no collection or no Items there is nothing to unhook, but the base teardown
            // must still run.
            if (collection == null || collection.Items == null)
            {
                base.Destroyed();
                return;
            }

            collection.Items.ForEach(UnsubscribeFromValueChangedEvent);
            base.Destroyed();
        }

        private void NumOnValueChanged(object Sender, EventArgs Args)
        {
            SortItems();
        }

        /// <summary>
        /// The cast to INumable&lt;TId&gt; matches the unsubscribe signature; TItem already
        /// implements it through the class constraint.
        /// </summary>
        private void CollectionOnItemDeleted(object Sender, CollectionChangedArg<TItem> CollectionChangedArg)
        {
            var vi = (INumable<TId>) CollectionChangedArg.Item;

            UnsubscribeFromValueChangedEvent(vi);
        }

        /// <summary>
        /// Subscribes first, then sorts, so the new item is placed by its current Num and later
        /// changes to it trigger another sort.
        /// </summary>
        private void CollectionOnItemAdded(object Sender, CollectionChangedArg<TItem> CollectionChangedArg)
        {
            SubscribeToValueChangedEvent(CollectionChangedArg.Item);
            SortItems();
        }

        private void UnsubscribeFromValueChangedEvent(INumable<TId> Numable)
        {
            Numable.Num.ValueChanged -= NumOnValueChanged;
        }

        private void SubscribeToValueChangedEvent(TItem Numable)
        {
            Numable.Num.ValueChanged += NumOnValueChanged;
        }
    }
}
