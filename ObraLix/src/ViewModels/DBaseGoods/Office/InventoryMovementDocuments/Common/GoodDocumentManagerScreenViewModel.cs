/*
 * Drives a screen that lists goods documents of one kind and lets the user open, create and remove
 * them. The manager's item list is mapped through the abstract GetDocumentData into wrapper rows,
 * and a collection view over those rows tracks the selection. The selection callback raises
 * SelectedDocument, and the command CanExecute checks depend on that property. Open goes through
 * the screen, while add and remove go to the document manager. A please-wait status is pushed
 * while the manager is not ready and popped on its ManagerReady event; closing unsubscribes and
 * commits any grid edit in progress.
 */
using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using LibCsControls;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsServices.KeyboardNavigation.impl;
using LibCsServices.ScreenNavigation;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public abstract class GoodDocumentManagerScreenViewModel<TDocument, TItem, TManager, TDocItem> : GkViewModelBase
        where TDocument : class, IGoodDocument<TItem>
        where TItem : class, IGoodDocumentItem
        where TManager : class, IGoodDocumentManager<TDocument, TItem>
        where TDocItem : GoodDocumentData<TDocument, TItem>
    {
        #region Properties

        /// <summary>
        /// Backing store for the selection; the Documents view writes into it through its select
        /// callback.
        /// </summary>
        private readonly DispatcherEditableValue<TDocument> m_SelectedDocument = new DispatcherEditableValue<TDocument>();

        private readonly IGoodDocumentManager<TDocument, TItem> m_DocumentManager;
        private readonly ObservableCollection<TDocItem> m_GoodDocuments;
        private readonly IPleaseWaitService m_PleaseWaitService;

        /// <summary>
        /// Registers GoodDocumentManagerScreen with Catel so its value is stored through GetValue
        /// and SetValue.
        /// </summary>
        public static readonly Catel.Data.PropertyData GoodDocumentManagerScreenProperty =
            RegisterProperty("GoodDocumentManagerScreen", typeof(IGoodDocumentManagerScreen<TDocument, TItem, TManager>));

        #endregion Properties

        #region Constructors

        protected GoodDocumentManagerScreenViewModel(
            IGoodDocumentManagerScreen<TDocument, TItem, TManager> GoodDocumentManagerScreen,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IGkCommandFactory GkCommandFactory, IPleaseWaitService PleaseWaitService)
        {
            Catel.Argument.IsNotNull("GoodDocumentManagerScreen", GoodDocumentManagerScreen);
            Catel.Argument.IsNotNull("PleaseWaitService", PleaseWaitService);

            this.GoodDocumentManagerScreen = GoodDocumentManagerScreen;
            this.m_DocumentManager = GoodDocumentManagerScreen.DocumentManager;
            this.m_PleaseWaitService = PleaseWaitService;

            // The subclass builds each row for a document in the manager's Items, so rows can
            // carry type-specific sums and names.
            m_GoodDocuments = new ObservableCollectionMapper<TDocItem, TDocument>(m_DocumentManager.Items,
                GetDocumentData);
            RegisterDisposable(m_GoodDocuments as IDisposable);

            // The view keys rows by their GoodDocument. On select it stores the document, raises
            // SelectedDocument so OpenDocument is evaluated again, refreshes the RemoveItem
            // dependency and reports Ok to the view.
            Documents = ItemsCollectionViewFactory.Create(m_GoodDocuments, m_SelectedDocument,
                Data => Data.GoodDocument, Data =>
                {
                    m_SelectedDocument.Value = Data;
                    RaisePropertyChanged(() => SelectedDocument);

                    UpdateDeleteCommandDependencies();
                    return ResCode.Ok;
                }, "Select").Build();


            // Runs after Documents exists, because it ends with UpdateDeleteCommandDependencies,
            // which reads SelectedDocument through Documents.
            InitCommands(GkCommandFactory);

            GoodDocumentManagerScreen.DocumentManager.ManagerReady += DocumentManagerReady;
            // Called once at construction. If the manager is still starting, the wait status shows
            // at once; if it is already ready and some status is showing, the starting status is
            // popped.
            UpdatePleaseWaitService();
        }

        /// <summary>
        /// Subclasses build the row wrapper for one document; it is called for each item of the
        /// manager's list.
        /// </summary>
        protected abstract TDocItem GetDocumentData(TDocument Document);

        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            //Открытие документа
            RegisterCommand(OpenDocument = GkCommandFactory.CreateCommand(OnOpenDocumentExecute, "OpenDocument")
                .CanExecute(OnCanExecuteHaveSelectedDocument, Result => OnForbiddenCommandExecuteWithoutParam(Result,
                    GkEvents.Navigation_Open), Depends().On(this, x => x.SelectedDocument))
                .WithStatus(Result =>
                    new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open,
                        Result))
                .Build());

            //Создание нового документа
            RegisterCommand(AddItem = GkCommandFactory.CreateAsyncCommand(OnAddItemExecute, "AddItem")
                .WithStatus(Result =>
                    new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_AddItem,
                        Result))
                .Build());

            //Удаление выбранного документа
            RegisterCommand(RemoveItem = GkCommandFactory.CreateAsyncCommand(() => new SelectedDocumentData(SelectedDocument),
                OnRemoveItemExecute, "RemoveItem")
                .CanExecute(OnCanExecuteHaveSelectedDocument, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result,
                    GkEvents.Documents_Goods_Catalogs_RemoveItem))
                .WithStatus(Result =>
                    new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Catalogs_RemoveItem,
                        Result))
                .Build());

            UpdateDeleteCommandDependencies();
        }

        public void SetDocumentsGrid(IGkDataGrid DocumentsGridControl)
        {
            // A null control is ignored, and any grid set earlier is kept.
            if (DocumentsGridControl == null)
            {
                return;
            }
            DocumentsGrid = DocumentsGridControl;
        }

        #endregion Constructors

        #region Commands

        public ICommand OpenDocument { get; private set; }

        public ICommand AddItem { get; private set; }

        public ICommand RemoveItem { get; private set; }

        #endregion Commands

        #region Controls

        public IGkDataGrid DocumentsGrid { get; set; }

        #endregion Controls

        #region Model Properties

        /// <summary>
        /// Read live from the view's selection, not from m_SelectedDocument; null when no row is
        /// selected.
        /// </summary>
        protected TDocument SelectedDocument
        {
            get { return Documents.Selected == null ? null : Documents.Selected.GoodDocument; }
        }

        [Catel.MVVM.Model]
        public IGoodDocumentManagerScreen<TDocument, TItem, TManager> GoodDocumentManagerScreen
        {
            get { return GetValue<IGoodDocumentManagerScreen<TDocument, TItem, TManager>>(GoodDocumentManagerScreenProperty); }
            set { SetValue(GoodDocumentManagerScreenProperty, value); }
        }

        #endregion Model Properties

        #region CV Properties

        public IItemsCollectionView<TDocItem> Documents { get; private set; }

        #endregion CV Properties

        #region Command Validation

        /// <summary>
        /// Both overloads test the live selection and ignore the parameter, so RemoveItem's
        /// availability follows the current selection.
        /// </summary>
        private Result OnCanExecuteHaveSelectedDocument()
        {
            return SelectedDocument != null ? ResCode.Ok : ResCode.Forbidden;
        }

        private Result OnCanExecuteHaveSelectedDocument(SelectedDocumentData Data)
        {
            return SelectedDocument != null ? ResCode.Ok : ResCode.Forbidden;
        }

        #endregion Command Validation

        #region Command Handlers

        //------------------------------- Common part ---------------------------------------

        private struct SelectedDocumentData
        {
            /// <summary>
            /// Stays at its default when the captured selection was null; OnRemoveItemExecute
            /// rejects that with Forbidden.
            /// </summary>
            public Id<CDocument> SelectedDocumentId { get; private set; }

            public SelectedDocumentData(TDocument SelectedDocument)
                : this()
            {
                if (SelectedDocument != null)
                    SelectedDocumentId = SelectedDocument.Id;
            }
        }

        private Result OnOpenDocumentExecute()
        {
            // Guards the call so OpenDocumentScreen never receives null.
            if (SelectedDocument == null)
                return ResCode.Forbidden;
            return GoodDocumentManagerScreen.OpenDocumentScreen(SelectedDocument);
        }

        private Result OnRemoveItemExecute(SelectedDocumentData Data)
        {
            if (!Data.SelectedDocumentId)
                return ResCode.Forbidden;
            // Removes by the captured id, not by the current selection.
            return m_DocumentManager.RemoveItem(Data.SelectedDocumentId);
        }

        private Result OnAddItemExecute()
        {
            // The returned id is discarded; only the result code reaches the command status.
            Id<CDocument> Id;
            return m_DocumentManager.CreateNewItem(out Id);
        }

        /// <summary>
        /// Attaches RemoveItem's CanExecute again to changes of SelectedDocument; both branches
        /// register the same dependency.
        /// </summary>
        private void UpdateDeleteCommandDependencies()
        {
            if (SelectedDocument == null)
            {
                RemoveItem.UpdateCanExecuteDepends(Depends().On(this, x => x.SelectedDocument));
            }
            else
            {
                RemoveItem.UpdateCanExecuteDepends(Depends().On(this, x => x.SelectedDocument));
            }
        }

        protected override void OnClosing()
        {
            // Unsubscribes first so a late ManagerReady cannot reach the wait service of a closed
            // screen. Then a row still being edited is committed so its change is not lost.
            GoodDocumentManagerScreen.DocumentManager.ManagerReady -= DocumentManagerReady;
            //Записываем измениния если строка в таблице редактируется на момент закрытия экрана
            if (DocumentsGrid != null)
                DocumentsGrid.CommitEditing();
            base.OnClosing();
        }


        #endregion Command Handlers

        #region PleaseWait management

        private void DocumentManagerReady(object Sender, EventArgs Args)
        {
            UpdatePleaseWaitService();
        }

        private void UpdatePleaseWaitService()
        {
            // Example: the screen opens while the manager is starting and no status shows, so the
            // starting status is pushed. When ManagerReady fires, the manager is ready and a
            // status is showing, so it is popped. If another status is already showing while the
            // manager is not ready, nothing is pushed.
            if (GoodDocumentManagerScreen.DocumentManager.IsManagerReady &&
                m_PleaseWaitService.CurrentStatus.Value != PleaseWaitStatus.None)
            {
                m_PleaseWaitService.Pop(PleaseWaitStatus.Sales_GooodsScreen_ManagerStarting);
                return;
            }
            if (!GoodDocumentManagerScreen.DocumentManager.IsManagerReady &&
                m_PleaseWaitService.CurrentStatus.Value == PleaseWaitStatus.None)
            {
                m_PleaseWaitService.Push(PleaseWaitStatus.Sales_GooodsScreen_ManagerStarting);
            }
        }

        #endregion PleaseWait management
    }
}
