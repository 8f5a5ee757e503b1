using CoreCs.Collections.impl;
using CoreCs.Events.impl;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Common
{
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

    public abstract partial class InventoryListViewModel<TId, TItemData, TItemInfo, TList, TItemId, TDocument, TItem>
    {
        /// <summary>
        /// Shows the items of the list that this screen takes (IsCorrectItem), each as its item
        /// info, those that pass the filter text; builds the commands and follows the documents in
        /// editing.
        /// </summary>
        void Init()
        {
            Logs.Trace(Log, "Init() - begin");

            Filter = ValueEditorFactory.Create(ItemManager.Filter, FilterChanged, "InventoryList_SetFilter").Build();

            RegisterDisposable(m_FilteredDictionaryItems = new FilteredCollection<TItemData>(ItemManager.Items));
            m_FilteredDictionaryItems.Filter = IsCorrectItem;

            RegisterDisposable(m_DictionaryItems = new ObservableCollectionMapper<TItemInfo, TItemData>(m_FilteredDictionaryItems, GetItemInfo));

            RegisterDisposable(m_VisibleDictionaryItems = new FilteredCollection<TItemInfo>(m_DictionaryItems));
            m_VisibleDictionaryItems.Filter = IsItemVisible;

            Items = m_ItemsCollectionViewFactory.Create(m_VisibleDictionaryItems, m_SelectedItem, GetData, UpdateSelectedItem, "SelectItem")
                                                .Build();

            RegisterDisposable(m_TotalItemsCountListener = new EventsListener(null, Depends().On(m_DictionaryItems)));
            m_TotalItemsCountListener.EventRaised += OnItemsCountChanged;

            RegisterDisposable(m_VisibleItemsCountListener = new EventsListener(null, Depends().On(m_VisibleDictionaryItems)));
            m_VisibleItemsCountListener.EventRaised += OnItemsCountChanged;

            InitCommands();
            InitEditingDocuments();
            InitIsEditingBegun();
            SelectLastItem();
            UpdateItemsCounters();

            Logs.Trace(Log, "Init() - end");
        }
    }
}
