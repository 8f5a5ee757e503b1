/*
 * Wraps a native department dictionary as an IGkDepartmentList for managed callers. Construction
 * allocates the native dictionary and one reusable department data object. BeginUpdate hands the
 * goods pointer and the dictionary to a native call that refills it, and the count, index and id
 * lookups afterwards read from that native data. Each lookup re-points the single data object to
 * the requested id instead of creating a new item. Item creation and removal return
 * NotImplemented, ItemsListUpdated re-raises ItemsListChanged, and Dispose releases the data
 * object and the native dictionary.
 */
namespace VelveTo.Office.Goods.InventoryList.impl
{
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using VelveTo;
    using VelveTo.Common;
    using VelveTo.Office.Goods.InventoryList;
    using Selsavio.DBaseAgentGoods;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal class CDepartmentsDictionaryCli : IGkDepartmentList, IDisposable
    {
        /// <summary>
        /// One department object reused for every lookup. A reference returned earlier changes id
        /// whenever GetListItemById or GetListItemByIndex is called again.
        /// </summary>
        private CDepartmentDataCli m_Department;
        /// <summary>
        /// Native dictionary owned by this instance, from the constructor until Dispose destructs
        /// and deletes it. It is null afterwards, so the count and index lookups must not be called
        /// after Dispose.
        /// </summary>
        private unsafe CDBaseAgentGoodsDictDepartments* m_Dictionary;
        private unsafe IDBaseGoods* m_Goods;
        /// <summary>
        /// True from BeginUpdate until EndUpdate. The native dictionary is refilled on entering
        /// this mode; leaving it does nothing more.
        /// </summary>
        private bool m_InUpdateMode;
        private CoreCli.Log.IGkLog m_Log;
        /// <summary>
        /// Backing delegates for ItemsChanged and ItemsListChanged, read and written only through
        /// the accessors and raise methods below.
        /// </summary>
        private EventHandler<ItemsChangedEventArgs> ItemsChangedEvent;
        private EventHandler<ItemsListChangedEventArgs> ItemsListChangedEvent;

        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged
        {
            // Synchronized takes a lock on the instance. Two threads subscribing at once therefore
            // cannot overwrite each other's combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ItemsChangedEvent = (EventHandler<ItemsChangedEventArgs>) Delegate.Combine(this.ItemsChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ItemsChangedEvent = (EventHandler<ItemsChangedEventArgs>) Delegate.Remove(this.ItemsChangedEvent, value);
            }
        }

        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ItemsListChangedEvent = (EventHandler<ItemsListChangedEventArgs>) Delegate.Combine(this.ItemsListChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ItemsListChangedEvent = (EventHandler<ItemsListChangedEventArgs>) Delegate.Remove(this.ItemsListChangedEvent, value);
            }
        }

        /// <summary>
        /// Only this class's own log copy is tagged; the department data object gets the log as
        /// passed in. DBaseGoods is stored as a raw pointer and used by each BeginUpdate, so it
        /// must remain valid while updates can happen.
        /// </summary>
        public unsafe CDepartmentsDictionaryCli(IDBaseGoods* DBaseGoods, CoreCli.Log.IGkLog Log)
        {
            this.m_Log = Log.Duplicate("CDepartmentsDictionaryCli");
            this.m_Goods = DBaseGoods;
            this.m_Department = new CDepartmentDataCli(this, Log);
            this.m_Dictionary = Module1.NewDictDepartments();
        }

        /// <summary>
        /// The disposing and non-disposing branches do identical work: release the data object,
        /// then destruct and delete the native dictionary.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Dispose_ManagedPartNoChecks();
            }
            else
            {
                this.Dispose_ManagedPart();
            }
        }

        private unsafe void Dispose_ManagedPart()
        {
            CDepartmentDataCli department = this.m_Department;
            if (department != null)
            {
                ((IDisposable) department).Dispose();
            }
            this.m_Department = null;
            // The native destructor runs first and delete frees the memory second; in the other
            // order the destructor would touch freed memory. The field is nulled so a repeated
            // Dispose finds nothing to free.
            CDBaseAgentGoodsDictDepartments* dictionary = this.m_Dictionary;
            if (dictionary != null)
            {
                Module1.CDBaseAgentGoodsDictDepartments_Destruct(dictionary);
                Module1.delete(dictionary);
                this.m_Dictionary = null;
            }
        }

        private unsafe void Dispose_ManagedPartNoChecks()
        {
            CDepartmentDataCli department = this.m_Department;
            if (department != null)
            {
                ((IDisposable) department).Dispose();
            }
            this.m_Department = null;
            CDBaseAgentGoodsDictDepartments* dictionary = this.m_Dictionary;
            if (dictionary != null)
            {
                Module1.CDBaseAgentGoodsDictDepartments_Destruct(dictionary);
                Module1.delete(dictionary);
                this.m_Dictionary = null;
            }
        }

        /// <summary>
        /// This list does not add items. NewItemId comes back as the default id and the result is
        /// NotImplemented.
        /// </summary>
        public virtual CoreCli.Result CreateNewListItem(out Id<CDepartment> NewItemId)
        {
            NewItemId = default(Id<CDepartment>);
            return (CoreCli.Result) CoreCli.ResCode.NotImplemented;
        }

        /// <summary>
        /// Each call refills the native dictionary through m_Goods. Counts and indexes reflect the
        /// most recent BeginUpdate.
        /// </summary>
        public virtual unsafe void BeginUpdate()
        {
            this.m_InUpdateMode = true;
            Module1.DBaseGoodsGetDictDepartments(this.m_Goods, this.m_Dictionary);
        }

        public virtual void EndUpdate()
        {
            this.m_InUpdateMode = false;
        }

        public unsafe IDBaseGoods* GetDBaseGoodsManager() => 
            this.m_Goods;

        [return: MarshalAs(UnmanagedType.U1)]
        private bool GetIsUpdateModeFlag() => 
            this.m_InUpdateMode;

        /// <summary>
        /// Native code turns the position into an id, which is then resolved by GetListItemById. An
        /// id that tests false gives null.
        /// </summary>
        public virtual unsafe IGkIdentifiable<CDepartment> GetListItemByIndex(uint Index)
        {
            return this.GetListItemById(new Id<CDepartment>(Module1.DictDepartmentsGetListItemIdByIndex(this.m_Dictionary, Index)));
        }

        /// <summary>
        /// A false id yields null. Any other id is set on the shared m_Department, which is
        /// returned.
        /// </summary>
        public virtual IGkIdentifiable<CDepartment> GetListItemById(Id<CDepartment> Id)
        {
            if (!Id)
            {
                return null;
            }
            this.m_Department.SetId(Id);
            return this.m_Department;
        }

        public virtual unsafe uint GetListItemsCount() => 
            Module1.CDBaseAgentGoodsDictDepartments_GetCount(this.m_Dictionary);

        public unsafe CDBaseAgentGoodsDictDepartments* GetNativeData() => 
            this.m_Dictionary;

        /// <summary>
        /// Forwards the change as ItemsListChanged with this list as sender.
        /// </summary>
        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            this.raise_ItemsListChanged(this, Args);
        }

        [SpecialName]
        protected virtual void raise_ItemsChanged(object value0, ItemsChangedEventArgs value1)
        {
            // Reading the field into a local first means a handler removed concurrently after the
            // null check cannot lead to invoking null.
            EventHandler<ItemsChangedEventArgs> itemsChangedEvent = this.ItemsChangedEvent;
            if (itemsChangedEvent != null)
            {
                itemsChangedEvent(value0, value1);
            }
        }

        [SpecialName]
        protected virtual void raise_ItemsListChanged(object value0, ItemsListChangedEventArgs value1)
        {
            EventHandler<ItemsListChangedEventArgs> itemsListChangedEvent = this.ItemsListChangedEvent;
            if (itemsListChangedEvent != null)
            {
                itemsListChangedEvent(value0, value1);
            }
        }

        /// <summary>
        /// This list does not remove items. Nothing changes and NotImplemented is returned.
        /// </summary>
        public virtual CoreCli.Result RemoveListItem(Id<CDepartment> Id)
        {
            return (CoreCli.Result) CoreCli.ResCode.NotImplemented;
        }

        private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool NewUpdateState)
        {
            this.m_InUpdateMode = NewUpdateState;
        }

        /// <summary>
        /// Runs the disposing path, then suppresses finalization because nothing is left to
        /// release.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
