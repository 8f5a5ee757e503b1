/*
 * Base view model for an inventory list screen. It takes the list model from the screen's
 * Dictionary and exposes the wrapped items through Items, with selection, filter text and total
 * and visible counters. It also tracks whether any description document is being edited. Filter
 * text goes to the list model through FilterChanged, and each item info listens to that model's
 * filter and re-raises IsVisible. Editing state comes from a filtered view of the description
 * list's documents, and the current document's user is resolved into UserName. On close the
 * selected model item is saved on the screen so SelectLastItem can restore it.
 */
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

    public abstract partial class InventoryListViewModel<
        TId,
        TItemData,
        TItemInfo,
        TList,
        TItemId,
        TDocument,
        TItem
        > : GkViewModelBase
        where TId : struct
        where TItemData : class, IUpdatableModel<TId>
        where TItemInfo : InventoryListItemInfo<TId, TItemData>
        where TList : class, IInventoryList<TItemData, TId>

        where TItemId : struct
        where TDocument : class, IDescriptionDocument<TItemId, TItem>
        where TItem : class, IDescriptionDocumentItem<TItemId>
    {
        #region Constructors

        /// <summary>
        /// Log is wrapped by CreateLog before anything else uses it. Init is called only after
        /// every field above is assigned, and before any derived constructor body runs.
        /// </summary>
        protected InventoryListViewModel(
            IInventoryListScreen<TId, TItemData, TList> InventoryListScreen,
            IDescriptionList<TDocument, TItem, TItemId> DescriptionList,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IGkCommandFactory GkCommandFactory,
            IValueEditorFactory ValueEditorFactory,
            IConfigurationInfoManager ConfigurationInfoManager,
            ILog Log
            )
        {
            Catel.Argument.IsNotNull(@"CatalogManager", DescriptionList);
            Catel.Argument.IsNotNull(@"ItemDictionaryScreen", InventoryListScreen);
            Catel.Argument.IsNotNull(@"ItemsCollectionViewFactory", ItemsCollectionViewFactory);
            Catel.Argument.IsNotNull(@"GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull(@"ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull(@"Log", Log);

            this.Log = CreateLog(Log);
            
            this.InventoryListScreen = InventoryListScreen;
            ItemManager = InventoryListScreen.Dictionary;
            this.ValueEditorFactory = ValueEditorFactory;

            m_DescriptionList = DescriptionList;
            m_ItemsCollectionViewFactory = ItemsCollectionViewFactory;
            m_GkCommandFactory = GkCommandFactory;
            m_ConfigurationInfoManager = ConfigurationInfoManager;
                               
            Init();
        }

        /// <summary>
        /// Unsubscribing first stops document changes from reaching this view model after close.
        /// The model item is stored rather than its info wrapper, so SelectLastItem can later match
        /// it by DictionaryItem.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            Logs.Trace(Log, "OnClosed()");

            m_EditingDocuments.CollectionChanged -= EditingDocumentsOnCollectionChanged;

            if (Items.Selected != null)
                InventoryListScreen.LastSelectedItem = Items.Selected.DictionaryItem;

            base.OnClosed(Result);
        }

        #endregion

        #region Events handlers

        void OnItemsCountChanged(object Sender, EventArgs E)
        {
            UpdateItemsCounters();
        }

        /// <summary>
        /// A collection that does not exist yet gives a null counter rather than 0.
        /// </summary>
        void UpdateItemsCounters()
        {
            m_TotalItemsCount.Value = m_DictionaryItems == null ? (long?) null : m_DictionaryItems.Count;
            m_VisibleItemsCount.Value = m_VisibleDictionaryItems == null ? (long?) null : m_VisibleDictionaryItems.Count;
        }

        #endregion

        #region commands

        /// <summary>
        /// Both open commands report the Navigation_Open event when execution is forbidden, and
        /// they build a Blocking status message from the result. Prev and Next are registered
        /// without any CanExecute check.
        /// </summary>
        void InitCommands()
        {
            RegisterCommand
            (OpenCatalogDocument =
             m_GkCommandFactory.CreateCommand(OnOpenCatalogDocumentExecute, @"OpenCatalogDocument")
                               .CanExecute(OnOpenCatalogDocumentCanExecute,
                                           Result => OnForbiddenCommandExecuteWithoutParam(Result,
                                                                                           GkEvents.Navigation_Open),
                                           null)
                               .WithStatus(Result =>
                                           new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                     GkEvents.Navigation_Open,
                                                                     Result))
                               .Build());

            RegisterCommand
            (OpenEditingDocument =
             m_GkCommandFactory.CreateCommand(OnOpenEditingDocumentExecute, @"OpenEditingDocument")
                               .CanExecute(OnOpenEditingDocumentCanExecute,
                                           Result => OnForbiddenCommandExecuteWithoutParam(Result,
                                                                                           GkEvents.Navigation_Open),
                                           null)
                               .WithStatus(Result =>
                                           new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                                     GkEvents.Navigation_Open,
                                                                     Result))
                               .Build());

            RegisterCommand
            (PrevItem = m_GkCommandFactory.CreateCommand(OnPrevItemExecute, @"PrevItem")
                                          .Build());

            RegisterCommand
            (NextItem = m_GkCommandFactory.CreateCommand(OnNextItemExecute, @"NextItem")
                                          .Build());
        }

        #endregion

        #region IsEditingBegun

        /// <summary>
        /// The filter keeps only documents whose IsEditingBegun is explicitly true; null or false
        /// counts as not editing. The view is registered as disposable so it is torn down with the
        /// view model. Its CollectionChanged handler is removed in OnClosed.
        /// </summary>
        void InitEditingDocuments()
        {
            m_EditingDocuments = new FilteredCollection<TDocument>(m_DescriptionList.Items);
            m_EditingDocuments.Filter = Document =>
                                        {
                                            var value = Document.IsEditingBegun.Value;
                                            return value.HasValue && value.Value;
                                        };
            RegisterDisposable(m_EditingDocuments);

            m_EditingDocuments.CollectionChanged += EditingDocumentsOnCollectionChanged;
        }

        void InitIsEditingBegun()
        {
            UpdateIsEditingBegun();
        }

        /// <summary>
        /// Returns early until InitEditingDocuments has created the filtered view. The previous
        /// user mapper is destroyed and UserName cleared before the current document is read, so
        /// when there is no current document UserName stays null.
        /// </summary>
        void UpdateIsEditingBegun()
        {
            if (m_EditingDocuments == null)
                return;

            m_IsEditingBegun.Value = m_EditingDocuments.Count > 0;

            var Document = m_DescriptionList.GetCurrent();
            DestroyDisposable(m_UserMapper);
            UserName = null;

            if (Document == null)
                return;

            // The mapper looks up the document's UserId in the configured users, with
            // NullUser.Instance also supplied. Through the callback it writes the user's
            // DisplayLoginName into UserName. UserId is read once here, so a different id is only
            // picked up on the next UpdateIsEditingBegun.
            m_UserMapper =
                new ObservableCollectionItemIdMapper<IUser, CUser>(Document.UserId.Value, NullUser.Instance,
                                                                   User => { UserName = User.DisplayLoginName; },
                                                                   m_ConfigurationInfoManager.Users);
            RegisterDisposable(m_UserMapper);

            Logs.Info(Log, @"IsEditingBegun: {0}", IsEditingBegun.Value);
        }

        void EditingDocumentsOnCollectionChanged(object Sender,
                                                 System.Collections.Specialized.NotifyCollectionChangedEventArgs E)
        {
            Logs.Trace(Log, @"EditingDocumentsOnCollectionChanged() - begin");
            UpdateIsEditingBegun();
            Logs.Trace(Log, @"EditingDocumentsOnCollectionChanged() - end");
        }

        #endregion
        #region Methods

        /// <summary>
        /// Model items are compared by reference because TItemData is a class, so the match works
        /// across new wrapper instances. If the stored item is absent or nothing was stored, the
        /// first available item is chosen. An empty list selects null.
        /// </summary>
        void SelectLastItem()
        {
            var SelectedItem =
                Items.Available.FirstOrDefault(Data => Data.DictionaryItem == InventoryListScreen.LastSelectedItem);
            Items.Selected = SelectedItem ?? Items.Available.FirstOrDefault();
        }

        #endregion

        #region Properties
        
        public ICommand OpenCatalogDocument { get; private set; }
        public ICommand OpenEditingDocument { get; private set; }
        public ICommand PrevItem { get; private set; }
        public ICommand NextItem { get; private set; }

        #region Commands Functions

        Result OnOpenCatalogDocumentExecute()
        {
            return OpenItemCatalogScreen();
        }

        Result OnOpenEditingDocumentExecute()
        {
            return OpenItemCatalogScreen();
        }

        /// <summary>
        /// Navigation.Next and Navigation.Prev pick the neighbour of the current selection within
        /// Items.Available. The command always reports success.
        /// </summary>
        Result OnNextItemExecute()
        {
            Items.Selected = Navigation.Next(Items.Available, Items.Selected);
            return ResCode.SUCCESS;
        }

        Result OnPrevItemExecute()
        {
            Items.Selected = Navigation.Prev(Items.Available, Items.Selected);
            return ResCode.SUCCESS;
        }

        /// <summary>
        /// Both checks always allow execution.
        /// </summary>
        Result OnOpenCatalogDocumentCanExecute()
        {
            return ResCode.SUCCESS;
        }

        Result OnOpenEditingDocumentCanExecute()
        {
            return ResCode.SUCCESS;
        }

        #endregion

        #region Protected internal properties

        protected internal ILog Log { get; private set; }
        protected internal IInventoryListScreen<TId, TItemData, TList> InventoryListScreen { get; private set; }
        /// <summary>
        /// The list model comes from the screen's Dictionary in the constructor. Derived classes
        /// pass it to each new item info, as CountryListViewModel does.
        /// </summary>
        protected internal TList ItemManager { get; private set; }
        protected internal IValueEditorFactory ValueEditorFactory { get; private set; }

        #endregion
        #region Public properties
        public IItemsCollectionView<TItemInfo> Items { get; private set; }

        public IValue<bool?> IsEditingBegun
        {
            get { return m_IsEditingBegun; }
        }
        public IValueEditor<string> Filter { get; private set; }

        public IValue<long?> VisibleItemsCount
        {
            get { return m_VisibleItemsCount; }
        }

        public IValue<long?> TotalItemsCount
        {
            get { return m_TotalItemsCount; }
        }
       
        /// <summary>
        /// UserName is a registered Catel property, so replacing the IValue instance through
        /// SetValue raises change notification for bindings.
        /// </summary>
        public static readonly PropertyData UserNameProperty = RegisterProperty("UserName", typeof(IValue<string>));

        public IValue<string> UserName
        {
            get { return GetValue<IValue<string>>(UserNameProperty); }
            private set { SetValue(UserNameProperty, value); }
        }

        #endregion

        #endregion

        #region Fields

        readonly IDescriptionList<TDocument, TItem, TItemId> m_DescriptionList;
        readonly IItemsCollectionViewFactory m_ItemsCollectionViewFactory;
        readonly IGkCommandFactory m_GkCommandFactory;
        readonly IConfigurationInfoManager m_ConfigurationInfoManager;

        /// <summary>
        /// These collections are null until created, and UpdateItemsCounters treats null as no
        /// count.
        /// </summary>
        ObservableCollectionMapper<TItemInfo, TItemData> m_DictionaryItems;
        FilteredCollection<TItemData> m_FilteredDictionaryItems;
        FilteredCollection<TItemInfo> m_VisibleDictionaryItems;
        FilteredCollection<TDocument> m_EditingDocuments;

        IEventsListener m_TotalItemsCountListener;
        IEventsListener m_VisibleItemsCountListener;

        /// <summary>
        /// Passes the text to the list model and returns the model's result. Item infos refresh
        /// IsVisible through their own subscription to the model's filter. When the text becomes
        /// empty or null, the visible collection is also reordered. For example, typing "ab" only
        /// sets the filter, while clearing it back to "" sets the filter and then calls Reorder.
        /// </summary>
        Result FilterChanged(string NewFilterText)
        {
            var Res = ItemManager.SetFilter(NewFilterText);

            if (String.IsNullOrEmpty(NewFilterText))
            {
                m_VisibleDictionaryItems.Reorder();
            }

            return Res;
        }

        /// <summary>
        /// IsItemVisible reads the info's own IsVisible. GetData unwraps an info to its model item
        /// and maps a null info to null.
        /// </summary>
        static bool IsItemVisible(TItemInfo Data)
        {
            return Data.IsVisible;
        }

        static TItemData GetData(TItemInfo Data)
        {
            return Data == null ? default(TItemData) : Data.DictionaryItem;
        }

        readonly DispatcherEditableValue<TItemData> m_SelectedItem = new DispatcherEditableValue<TItemData>();
        readonly DispatcherEditableValue<bool?> m_IsEditingBegun = new DispatcherEditableValue<bool?>();
        readonly DispatcherEditableValue<long?> m_VisibleItemsCount = new DispatcherEditableValue<long?>();
        readonly DispatcherEditableValue<long?> m_TotalItemsCount = new DispatcherEditableValue<long?>();

        /// <summary>
        /// Stores the selected model item in m_SelectedItem and always reports success.
        /// </summary>
        Result UpdateSelectedItem(TItemData Data)
        {
            m_SelectedItem.Value = Data;
            return ResCode.SUCCESS;
        }

        IDisposable m_UserMapper;

        /// <summary>
        /// Subclass hooks: GetItemInfo wraps one model item and IsCorrectItem is a per-item
        /// predicate. OpenItemCatalogScreen performs the navigation for both open commands.
        /// </summary>
        protected abstract TItemInfo GetItemInfo(TItemData Item);
        protected abstract bool IsCorrectItem(TItemData Item);
        protected abstract Result OpenItemCatalogScreen();

        #endregion
    }
}
