using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.Collections.impl;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    using Logs = CoreCli.Log.Logs;

    public abstract partial class GoodDocumentEditorScreenViewModel<TDocument, TItem, TDocItem>
    {
        /// <summary>
        /// Takes the document the screen holds and builds the commands, the editors of its number
        /// and comment, and the list of its items.
        /// </summary>
        private void Init()
        {
            if (FullyInitialized)
            {
                return;
            }

            GoodDocument = GoodDocumentEditorScreen.Document.Value;
            if (GoodDocument == null)
            {
                Logs.Warning(m_Log, @"Init(): GoodDocument == null");
                return;
            }

            CheckDocumentOwner();
            InitCommands();

            DocNum = ValueEditorFactory.Create(GoodDocument.OfficeNumber, GoodDocument.SetGoodDocumentNumber, "SetGoodDocumentNumber").Build();
            Comment = ValueEditorFactory.Create(GoodDocument.OfficeComment, GoodDocument.SetGoodDocumentComment, "SetGoodDocumentComment").Build();
            AlarmState = GoodDocument.AlarmState;

            RegisterDisposable(m_GoodDocumentItems = new ObservableCollectionMapper<TDocItem, IGoodDocumentItem>(GoodDocument.Items, GetItemData));
            DocumentItems = ItemsCollectionViewFactory.Create(m_GoodDocumentItems,
                                                              m_SelectedItem,
                                                              Data => Data?.GoodDocumentItem,
                                                              SetSelectedItem,
                                                              "SelectItem")
                                                      .Build();

            var printFormCommands = GetAdditionalPrintFormCommands();
            if (printFormCommands != null)
            {
                foreach (var command in printFormCommands)
                {
                    PrintFormCommands.Add(command);
                }
            }

            if (DocumentItemsGrid != null)
            {
                AddItemsValidation();
            }

            OnInit();

            FullyInitialized = true;
        }

        private void InitCommands()
        {
            RegisterCommand(StartEditing = m_GkCommandFactory.CreateCommand(OnStartEditingExecute, "StartEditing").Build());
            RegisterCommand(CancelEditing = m_GkCommandFactory.CreateCommand(OnStopEditingExecute, "StopEditing").Build());

            RegisterCommand(ApplyDocument = m_GkCommandFactory.CreateAsyncCommand(() => new GoodDocumentData(GoodDocument),
                                                                                  OnApplyDocumentExecute,
                                                                                  "ApplyGoodDocument")
                .CanExecute(OnApplyDocumentCanExecute,
                            (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Documents_Goods_Documents_ApplyDocument),
                            Depends().On(GoodDocument.IsEditingBegun)
                                     .On(GoodDocument.IsDocumentMine)
                                     .On(GoodDocument.CanStopEditing)
                                     .On(m_EditPermission.HasAccess))
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_ApplyDocument, Res))
                .Build());

            RegisterCommand(DiscardDocument = m_GkCommandFactory.CreateAsyncCommand(() => new GoodDocumentData(GoodDocument),
                                                                                    OnDiscardDocumentExecute,
                                                                                    "DiscardGoodDocument")
                .CanExecute(OnCanEditCanExecute,
                            (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Documents_Goods_Documents_DiscardDocument),
                            Depends().On(GoodDocument.IsEditingBegun)
                                     .On(GoodDocument.IsDocumentMine)
                                     .On(m_EditPermission.HasAccess))
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_DiscardDocument, Res))
                .Build());

            RegisterCommand(AddItem = m_GkCommandFactory.CreateAsyncCommand(() => new GoodDocumentData(GoodDocument),
                                                                            OnAddItemExecute,
                                                                            "AddGoodDocumentItem")
                .CanExecute(OnCanEditCanExecute,
                            (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Documents_Goods_Documents_AddItems),
                            Depends().On(GoodDocument.IsEditingBegun)
                                     .On(GoodDocument.IsDocumentMine)
                                     .On(m_EditPermission.HasAccess))
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Documents_Goods_Documents_AddItems, Res))
                .Build());
            AddItem.GkCommandExecuted += AddItemOnGkCommandExecuted;

            RegisterCommand(RemoveItem = m_GkCommandFactory.CreateAsyncCommand(() => new RemoveItemCommandData(SelectedItem, GoodDocument),
                                                                               OnRemoveItemExecute,
                                                                               "RemoveGoodDocumentItem")
                .CanExecute(OnCanRemoveCanExecute,
                            (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.ItemManager_RemoveItem),
                            null)
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ItemManager_RemoveItem, Res))
                .Build());

            RegisterCommand(OpenManager = m_GkCommandFactory.CreateCommand(OnOpenManagerExecute, "OpenManager")
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Res))
                .Build());

            RegisterCommand(OpenGoodHistory = m_GkCommandFactory.CreateCommand(OnOpenGoodHistoryExecute, "OpenGoodHistory")
                .CanExecute(OnOpenGoodHistoryCanExecute,
                            Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.GoodsCatalog_OpenGoodHistory),
                            null)
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsCatalog_OpenGoodHistory, Res))
                .Build());

            RegisterCommand(PrintDocument = m_GkCommandFactory.CreateCommand(OnPrintDocumentExecute, "PrintDocument")
                .WithStatus(Res => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Res))
                .Build());

            UpdateSelectedItemCommandDependencies();
        }

        private Result SetSelectedItem(TItem Item)
        {
            m_SelectedItem.Value = Item;
            RaisePropertyChanged("SelectedItem");
            UpdateSelectedItemCommandDependencies();
            return ResCode.OK;
        }

        private void UpdateSelectedItemCommandDependencies()
        {
            UpdateRemoveItemCommandDependencies();
            UpdateOpenGoodHistoryCommandDependencies();
        }
    }
}
