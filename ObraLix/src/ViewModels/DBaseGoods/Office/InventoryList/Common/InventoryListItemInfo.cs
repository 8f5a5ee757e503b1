/*
 * Wraps one inventory-list model item for display. It keeps the item's Id in a dispatcher-bound
 * Code value and raises IsVisible change notifications whenever the item is updated or the owning
 * list's filter changes. Derived classes decide visibility in IsVisible and can add text to the
 * substring search by overriding GetFilteredPropertyValues. Event subscriptions made in the
 * constructor are removed again in OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using LibCsMvvm;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common
{
    public abstract class InventoryListItemInfo<TId, TItem> : ObservableObjectBase
        where TId : struct
        where TItem : class, IUpdatableModel<TId>
    {
        #region Constructors

        /// <summary>
        /// Both arguments must be non-null. The Id is copied into Code only here; ItemUpdated does
        /// not refresh it.
        /// </summary>
        protected InventoryListItemInfo(TItem ListItem, IInventoryList<TItem, TId> ItemManager)
        {
            Catel.Argument.IsNotNull(@"DictionaryItem", ListItem);
            Catel.Argument.IsNotNull(@"ItemManager", ItemManager);

            DictionaryItem = ListItem;
            m_ItemManager = ItemManager;
            m_DictionaryItemCode.Value = ListItem.Id;

            ListItem.Updated += ItemUpdated;
            m_ItemManager.Filter.ValueChanged += FilterChanged;
        }

        #endregion

        #region Events handlers

        void FilterChanged(object Sender, EventArgs Args)
        {
            RaiseIsVisibleChanged();
        }

        void ItemUpdated(object Sender, EventArgs Args)
        {
            RaiseIsVisibleChanged();
        }

        /// <summary>
        /// Only a notification is raised here. The subclass recomputes visibility when a binding
        /// reads IsVisible again.
        /// </summary>
        void RaiseIsVisibleChanged()
        {
            RaisePropertyChanged(nameof(IsVisible));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns true when any non-null value from GetFilteredPropertyValues contains Substring,
        /// ignoring case. With the default empty list it is always false.
        /// </summary>
        protected bool IsPropertiesForFilterContainsSubstring(string Substring)
        {
            return GetFilteredPropertyValues().Any(Value =>
                                                       Value != null && Value.ContainsIgnoreCase(Substring));
        }

        #endregion

        #region Fields

        readonly DispatcherEditableValue<Id<TId>> m_DictionaryItemCode = new DispatcherEditableValue<Id<TId>>();
        protected internal readonly IInventoryList<TItem, TId> m_ItemManager;

        #endregion
        #region Properties

        public TItem DictionaryItem { get; set; }
        public IValue<Id<TId>> Code
        {
            get { return m_DictionaryItemCode; }
        }

        public abstract bool IsVisible { get; }

        #endregion

        #region Others (non-public) functions

        protected virtual IEnumerable<string> GetFilteredPropertyValues()
        {
            return new List<string>();
        }

        #endregion

        /// <summary>
        /// Both handlers are detached because the item and the list's filter reference this object
        /// through their events, and would keep calling it after disposal.
        /// </summary>
        protected override void OnDisposing()
        {
            DictionaryItem.Updated -= ItemUpdated;
            m_ItemManager.Filter.ValueChanged -= FilterChanged;

            base.OnDisposing();
        }
    }
}
