using System;
using System.Collections.Generic;
using System.Linq;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Sys;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;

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
