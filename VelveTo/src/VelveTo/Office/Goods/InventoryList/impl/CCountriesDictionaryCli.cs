/*
 * Wraps a native country dictionary as an IGkCountryList for managed callers. The constructor
 * allocates the native dictionary and one reusable country data object. BeginUpdate passes the
 * goods pointer and the dictionary to a native call that refills the dictionary; count, index and
 * id lookups then read that native data. Lookups never create item objects: each call re-points
 * the single data object to the requested id and returns it. Creating or removing items returns
 * NotImplemented, ItemsListUpdated re-raises ItemsListChanged, and Dispose frees the data object
 * and the native dictionary.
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

    internal class CCountriesDictionaryCli : IDisposable, IGkCountryList
    {
        /// <summary>
        /// Single item object shared by every lookup. A caller that keeps a returned item will see
        /// it switch to whatever id the next GetListItemById or GetListItemByIndex call sets.
        /// </summary>
        private CCountryDataCli m_Country;
        /// <summary>
        /// Native dictionary owned by this instance. It is created in the constructor, destructed
        /// and deleted in Dispose, and null afterwards, so lookups must not run after Dispose.
        /// </summary>
        private unsafe CDBaseAgentGoodsDictCountries* m_Dictionary;
        private unsafe IDBaseGoods* m_Goods;
        /// <summary>
        /// True between BeginUpdate and EndUpdate. The native refill happens when this mode is
        /// entered, not when it is left.
        /// </summary>
        private bool m_InUpdateMode;
        private CoreCli.Log.IGkLog m_Log;
        /// <summary>
        /// Backing delegates for the two events. The add and remove accessors and the raise methods
        /// all go through these fields.
        /// </summary>
        private EventHandler<ItemsChangedEventArgs> ItemsChangedEvent;
        private EventHandler<ItemsListChangedEventArgs> ItemsListChangedEvent;

        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged
        {
            // Synchronized locks the instance during the add or remove. Concurrent subscriptions
            // therefore cannot lose each other's handlers in the read-combine-write of the
            // delegate field.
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
        /// The log is duplicated under this class's tag, while the data object receives the
        /// caller's original log. DBaseGoods is kept as a raw pointer and later passed to native
        /// code by BeginUpdate, so it must stay valid for as long as BeginUpdate may be called.
        /// </summary>
        public unsafe CCountriesDictionaryCli(IDBaseGoods* DBaseGoods, CoreCli.Log.IGkLog Log)
        {
            this.m_Log = Log.Duplicate("CCountriesDictionaryCli");
            this.m_Goods = DBaseGoods;
            this.m_Country = new CCountryDataCli(this, Log);
            this.m_Dictionary = Module1.NewDictCountries();
        }

        /// <summary>
        /// Both branches run the same sequence: dispose the data object, then destruct and delete
        /// the native dictionary.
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
            CCountryDataCli country = this.m_Country;
            if (country != null)
            {
                ((IDisposable) country).Dispose();
            }
            this.m_Country = null;
            // Destruct runs the native destructor before delete frees the memory; reversing them
            // would run the destructor on freed memory. Nulling the field makes a second Dispose
            // skip this block.
            CDBaseAgentGoodsDictCountries* dictionary = this.m_Dictionary;
            if (dictionary != null)
            {
                Module1.CDBaseAgentGoodsDictCountries_Destruct(dictionary);
                Module1.delete(dictionary);
                this.m_Dictionary = null;
            }
        }

        private unsafe void Dispose_ManagedPartNoChecks()
        {
            CCountryDataCli country = this.m_Country;
            if (country != null)
            {
                ((IDisposable) country).Dispose();
            }
            this.m_Country = null;
            CDBaseAgentGoodsDictCountries* dictionary = this.m_Dictionary;
            if (dictionary != null)
            {
                Module1.CDBaseAgentGoodsDictCountries_Destruct(dictionary);
                Module1.delete(dictionary);
                this.m_Dictionary = null;
            }
        }

        /// <summary>
        /// Adding items is not supported here. NewItemId is set to the default id and
        /// NotImplemented is returned.
        /// </summary>
        public virtual CoreCli.Result CreateNewListItem(out Id<COfficeCountry> NewItemId)
        {
            NewItemId = default(Id<COfficeCountry>);
            return (CoreCli.Result) CoreCli.ResCode.NotImplemented;
        }

        /// <summary>
        /// Every call refills the native dictionary through m_Goods. Count and index lookups
        /// reflect the data as of the latest BeginUpdate.
        /// </summary>
        public virtual unsafe void BeginUpdate()
        {
            this.m_InUpdateMode = true;
            Module1.DBaseGoodsGetDictCountries(this.m_Goods, this.m_Dictionary);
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
        /// Maps the position to an id in native code, then goes through GetListItemById. An index
        /// whose id tests false therefore yields null rather than an item.
        /// </summary>
        public virtual unsafe IGkIdentifiable<COfficeCountry> GetListItemByIndex(uint Index)
        {
            return this.GetListItemById(new Id<COfficeCountry>(Module1.DictCountriesGetListItemIdByIndex(this.m_Dictionary, Index)));
        }

        /// <summary>
        /// Returns null when !Id is true. Otherwise it re-points the shared m_Country to Id and
        /// returns that same object.
        /// </summary>
        public virtual IGkIdentifiable<COfficeCountry> GetListItemById(Id<COfficeCountry> Id)
        {
            if (!Id)
            {
                return null;
            }
            this.m_Country.SetId(Id);
            return this.m_Country;
        }

        public virtual unsafe uint GetListItemsCount() => 
            Module1.CDBaseAgentGoodsDictCountries_GetCount(this.m_Dictionary);

        public unsafe CDBaseAgentGoodsDictCountries* GetNativeData() => 
            this.m_Dictionary;

        /// <summary>
        /// Re-raises the change as ItemsListChanged with this list as sender, so subscribers see
        /// the list object rather than whoever reported the change.
        /// </summary>
        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            this.raise_ItemsListChanged(this, Args);
        }

        [SpecialName]
        protected virtual void raise_ItemsChanged(object value0, ItemsChangedEventArgs value1)
        {
            // The delegate is copied to a local before the null check. A handler removed on
            // another thread between the check and the call therefore cannot cause a null
            // invocation.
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
        /// Removal is not supported here. The list is left unchanged and NotImplemented is
        /// returned.
        /// </summary>
        public virtual CoreCli.Result RemoveListItem(Id<COfficeCountry> Id)
        {
            return (CoreCli.Result) CoreCli.ResCode.NotImplemented;
        }

        private void SetUpdateModeFlag([MarshalAs(UnmanagedType.U1)] bool NewUpdateState)
        {
            this.m_InUpdateMode = NewUpdateState;
        }

        /// <summary>
        /// Runs the disposing path, then tells the GC not to finalize this object because
        /// everything has already been released.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
