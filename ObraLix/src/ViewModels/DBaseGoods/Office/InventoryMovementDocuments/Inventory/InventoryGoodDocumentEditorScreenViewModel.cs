/*
 * Drives the editor screen for an inventory goods document. It extends the generic goods-document
 * editor with a per-item editor for the new amount and with two async commands. One command sends
 * the document to a selected barcode collector and the other loads it back. OnInit builds both
 * commands, and it picks a collector automatically only when the manager holds exactly one. Each
 * command's can-execute check goes through the collector's CanInventoryDocument and the document's
 * TSD flags. UpdateTsdDocDependencies rewires which observable values re-trigger those checks
 * whenever the selected collector changes.
 */
using System.Collections.Generic;
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.Pos.BarcodeCollector;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.Helpers;
using LibCsBaseControls.ValidationNavigationService;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using CoreCs.Services;
using CoreCli;
using CoreCs.Collections;
using CoreCs.Builders;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList;
using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory {
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

    /// <summary>
    /// Экран редактора документа инвентаризации товаров
    /// </summary>
    public class InventoryGoodDocumentEditorScreenViewModel : GoodDocumentEditorScreenViewModel
    <IInventoryGoodDocument, IInventoryGoodDocumentItem, InventoryGoodDocumentItemData> {
        /// <summary>
        /// Менеджер коллекции сборщиков ТСД
        /// </summary>
        private readonly IBarcodeCollectorManager m_BarcodeCollectorManager;

        #region Свойства

        /// <summary>
        /// Был ли применен документ?
        /// </summary>
        public IValue<bool?> IsWasApply { get { return GoodDocument.IsWasApply; } }

        #region Команды

        /// <summary>
        /// Команда отправить документ на ТСД
        /// </summary>
        public ICommand SendInventoryDocument { get; private set; }

        /// <summary>
        /// Команда Загрузить ТСД
        /// </summary>
        public ICommand LoadInventoryDocument { get; private set; }

        #endregion // Команды

        #region Проперти

        #region Свойства для списка формируемых документов

        #region CurrentNewAmountEditor

        /// <summary>
        /// Текущий редактор нового количества товара
        /// </summary>
        public static readonly PropertyData CurrentNewAmountEditorProperty =
        RegisterProperty<InventoryGoodDocumentEditorScreenViewModel, IQuantityEditor>(X =>
        X.CurrentNewAmountEditor, null);

        /// <summary>
        /// Текущий редактор нового количества товара
        /// </summary>
        public IQuantityEditor CurrentNewAmountEditor {
            get { return GetValue<IQuantityEditor>(CurrentNewAmountEditorProperty); }
            // The setter is private: only UpdateDocumentItemEditors and ClearDocumentItemEditors
            // assign it, so a bound view can read the editor but not replace it.
            private set { SetValue(CurrentNewAmountEditorProperty, value); }
        }

        #endregion // CurrentNewAmountEditor

        #region SelectedBarcodeCollector ViewModel

        /// <summary>
        /// Выбранный сборщик штриход кодов
        /// </summary>
        public static readonly PropertyData SelectedBarcodeCollectorProperty =
            RegisterProperty
            <InventoryGoodDocumentEditorScreenViewModel, IBarcodeCollector>(X => X.SelectedBarcodeCollector);
        /// <summary>
        /// Выбранный сборщик штриход кодов
        /// </summary>
        public IBarcodeCollector SelectedBarcodeCollector {
            get { return GetValue<IBarcodeCollector>(SelectedBarcodeCollectorProperty); }
            set {
                SetValue(SelectedBarcodeCollectorProperty, value);
                // Setting a collector rebuilds the commands' can-execute dependencies, so the
                // commands follow the new collector's CanInventoryDocument instead of the old
                // one's. This dereferences both commands, so the setter must not run before OnInit
                // has created them, or it throws a null reference.
                UpdateTsdDocDependencies();
            }
        }

        #endregion // SelectedBarcodeCollector ViewModel

        #endregion // Свойства для списка формируемых документов

        #endregion // Проперти

        #endregion // Свойства

        #region Конструкторы

        /// <summary>
        /// Конструирует InventoryGoodDocumentEditorScreenViewModel
        /// </summary>
        public InventoryGoodDocumentEditorScreenViewModel(
        IInventoryGoodDocumentEditorScreen Screen,
        IBarcodeCollectorManager BarcodeCollectorManager,
        IDBaseGoodsManager DBaseGoodsManager,
        IUserRightsManager UserRightsManager,
        IDocumentPrintFormsManager DocumentPrintFormsManager,
        IValueEditorFactory ValueEditorFactory,
        IAsyncMeasurableEditorFactory MeasurableEditorFactory,
        IItemsCollectionViewFactory ItemsCollectionViewFactory,
        IExecutorWithStatusFactory ExecutorWithStatusFactory,
        IGkCommandFactory GkCommandFactory,
        IPleaseWaitService PleaseWaitService,
        IAsyncExecutorFactory ExecutorFactory,
        IGasKitNavigation GasKitNavigation,
        IMessageService MessageService,
        IValidationNavigationService ValidationNavigationService,
        ISoundEffectService SoundEffectService,
        IDispatcherService DispatcherService,
        IGasKitStatusService GasKitStatusService,
        ILog Log) : base(
        Screen,
        DBaseGoodsManager,
        UserRightsManager,
        DocumentPrintFormsManager,
        ValueEditorFactory,
        MeasurableEditorFactory,
        ItemsCollectionViewFactory,
        ExecutorWithStatusFactory,
        GkCommandFactory,
        PleaseWaitService,
        ExecutorFactory,
        GasKitNavigation,
        MessageService,
        ValidationNavigationService,
        SoundEffectService,
        DispatcherService,
        GasKitStatusService,
        Log) {

            // The manager is checked here because InitTsdCommands reads its Items. A null manager
            // would otherwise fail only later, at init.
            Catel.Argument.IsNotNull("BarcodeCollectorManager", BarcodeCollectorManager);
            m_BarcodeCollectorManager = BarcodeCollectorManager;
        }

        #endregion // Конструкторы

        protected override void OnInit() {
            // The commands are created here rather than in the constructor, so
            // SendInventoryDocument and LoadInventoryDocument stay null until OnInit runs.
            InitTsdCommands();
        }

        #region Переопределенные функции

        /// <summary>
        /// Печатать документ
        /// </summary>
        protected override Result OnPrintDocumentExecute() {
            // Returns ResCode.OK directly. The only print form this screen offers is the DocInvent
            // entry added in GetAdditionalPrintFormCommands.
            return ResCode.OK;
        }

        /// <summary>
        /// Получить все дополнительные команды, которые будут выводиться в таскбаре
        /// </summary>
        protected override IList<AdditionalCommandWrapper> GetAdditionalPrintFormCommands() {
            IList<AdditionalCommandWrapper> Commands = new List<AdditionalCommandWrapper>();
            // Exactly one extra print command, DocInvent, is placed in the task bar list.
            AddPrintCommand(Commands, DocumentPrintForms.DocInvent);

            return Commands;
        }

        /// <summary>
        /// Возвращает разрешение для редактора для кнопки "Перепровести"
        /// </summary>
        protected override TAccessPermissions GetDocumentReholdPermissionKind() {
            // The re-hold button is gated by the RevalGoodDocument right, and editing is gated by
            // EditGoodDocument below.
            return TAccessPermissions.RevalGoodDocument;
        }

        /// <summary>
        /// Возвращает разрешение для редактора для кнопки "Редактировать"
        /// </summary>
        protected override TAccessPermissions GetDocumentEditPermissionKind() {
            return TAccessPermissions.EditGoodDocument;
        }

        /// <summary>
        /// Документ с услугами
        /// </summary>
        protected override bool DocumentWithServices() { return false; }

        /// <summary>
        /// Возвращает данные для документа товаров
        /// </summary>
        protected override InventoryGoodDocumentItemData GetItemData(IGoodDocumentItem Item) {
            // The item is cast with as, so an item that is not an IInventoryGoodDocumentItem
            // reaches the data constructor as null. GoodsList and m_Log come from the base editor.
            return new
            InventoryGoodDocumentItemData(Item as IInventoryGoodDocumentItem, GoodsList, m_Log);
        }

        /// <summary>
        /// Обновление редакторов экрана при изменении выбранного элемента
        /// </summary>
        protected override void UpdateDocumentItemEditors(IInventoryGoodDocumentItem Item) {
            // A fresh quantity editor is built on every selection change. It reads Item.NewAmount
            // and writes through Item.SetNewGoodAmount, so edits always go to the item that was
            // selected when the editor was created.
            CurrentNewAmountEditor =
            MeasurableEditorFactory.Create(Item.NewAmount,
            Item.SetNewGoodAmount, "InventoryGoodDocumentItem_SetNewGoodAmount");
        }

        /// <summary>
        /// Чистка редакторов
        /// </summary>
        protected override void ClearDocumentItemEditors() {
            // Dropping the editor stops further edits from reaching an item whose editor has been
            // cleared.
            CurrentNewAmountEditor = null;
        }

        /// <summary>
        /// Добавить значения элемента документа для валидации
        /// </summary>
        protected override void AddValidationItems(IValidationResultsHelper Helper, InventoryGoodDocumentItemData Item) {
            // Only the goods name and the new amount of each item take part in validation.
            Helper.Add(
            Item.GoodsName,
            Item.GoodDocumentItem.NewAmount
            );
        }

        #endregion

        #region Команды

        /// <summary>
        /// Инициализирует команды
        /// </summary>
        private void InitTsdCommands() {
            // The parameter lambda reads GoodDocument and SelectedBarcodeCollector when it is
            // invoked, not when the command is built, so later selection changes are seen. A
            // refused check is routed to OnForbiddenCommandExecuteWithParam tagged with
            // BarcodeCollector_SendInventoryDocument, and the result is reported as a Blocking
            // status message.
            RegisterCommand(SendInventoryDocument =
            m_GkCommandFactory.CreateAsyncCommand<InventoryDocumentData>(
            () => new InventoryDocumentData(GoodDocument, SelectedBarcodeCollector),
            OnSendInventoryDocumentExecute, "SendInventoryDocument")
            .CanExecute(OnSendInventoryDocumentCanExecute,
            (Param, Result) =>
            OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.BarcodeCollector_SendInventoryDocument))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
            GkEvents.BarcodeCollector_SendInventoryDocument, Result))
            .Build());

            // The load command is built the same way as the send command, with its own execute and
            // can-execute handlers and its own event tag, BarcodeCollector_LoadInventoryDocument.
            RegisterCommand(LoadInventoryDocument =
            m_GkCommandFactory.CreateAsyncCommand<InventoryDocumentData>(
            () => new InventoryDocumentData(GoodDocument, SelectedBarcodeCollector),
            OnLoadInventoryDocumentExecute, "LoadInventoryDocument")
            .CanExecute(OnLoadInventoryDocumentCanExecute,
            (Param, Result) =>
            OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.BarcodeCollector_LoadInventoryDocument))
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,
            GkEvents.BarcodeCollector_LoadInventoryDocument, Result))
            .Build());

            // A collector is chosen automatically only when exactly one exists. For example, with
            // Count 2 a warning is logged, SelectedBarcodeCollector stays null, and both
            // can-execute checks return NullRef.
            int Count = m_BarcodeCollectorManager.Items.Count;
            if (Count == 1) SelectedBarcodeCollector = m_BarcodeCollectorManager.Items[0];
            else if (Count == 0) {
                Logs.Warning(m_Log, "InitCommands(): m_BarcodeCollectorManager.Items.Count == 0");
            } else Logs.Warning(m_Log, "InitCommands(): m_BarcodeCollectorManager.Items.Count > 1");

            // This call is needed for the zero-collector and several-collector cases, where the
            // setter never ran. With a single collector it repeats what the setter has already
            // done.
            UpdateTsdDocDependencies();
        }

        /// <summary>
        /// Выполняет текущую команду "SendInventoryDocument"
        /// </summary>
        private Result OnSendInventoryDocumentExecute(InventoryDocumentData Data) {
            // These guards repeat the can-execute checks. Here, both a missing document and a
            // missing collector yield InternalError.
            if(Data.GoodDocument == null) {
                Logs.Warning(m_Log, "OnSendInventoryDocumentExecute(): Data.GoodDocument == null");
                return ResCode.InternalError;
            }

            if(Data.SelectedBarcodeCollector == null) {
                Logs.Warning(m_Log, "OnSendInventoryDocumentExecute(): Data.SelectedBarcodeCollector == null");
                return ResCode.InternalError;
            }

            // The work is delegated to the collector with the document Id, and the collector's
            // Result becomes the command result.
            return Data.SelectedBarcodeCollector.SendInventoryDocument(Data.GoodDocument.Id);
        }

        /// <summary>
        /// Выполняет текущую команду "LoadInventoryDocument"
        /// </summary>
        private Result OnLoadInventoryDocumentExecute(InventoryDocumentData Data) {
            // The same guards apply as for sending: either null yields InternalError.
            if(Data.GoodDocument == null) {
                Logs.Warning(m_Log, "OnLoadInventoryDocumentExecute(): Data.GoodDocument == null");
                return ResCode.InternalError;
            }

            if(Data.SelectedBarcodeCollector == null) {
                Logs.Warning(m_Log, "OnLoadInventoryDocumentExecute(): Data.SelectedBarcodeCollector == null");
                return ResCode.InternalError;
            }

            // Loading is delegated to the collector with the document Id, and its Result is
            // returned unchanged.
            return Data.SelectedBarcodeCollector.LoadInventoryDocument(Data.GoodDocument.Id);
        }

        /// <summary>
        /// Проверяет команду "SendInventoryDocument" на возможность выполнения
        /// </summary>
        private Result OnSendInventoryDocumentCanExecute(InventoryDocumentData Data) {
            if(Data.GoodDocument == null) {
                Logs.Warning(m_Log, "OnSendInventoryDocumentExecute(): Data.GoodDocument == null");
                return ResCode.InternalError;
            }

            if(Data.SelectedBarcodeCollector == null) {
                Logs.Warning(m_Log, "OnSendInventoryDocumentExecute(): Data.SelectedBarcodeCollector == null");
                // A missing collector returns NullRef rather than InternalError. This is the
                // expected state when zero or several collectors exist and none is selected.
                return ResCode.NullRef;
            }
            // Result converts to bool here, and any failing result from the collector is returned
            // unchanged as the reason for refusal.
            Result Res = Data.SelectedBarcodeCollector.CanInventoryDocument.GetVal();
            if (!Res) return Res;

            // This is a document-level switch for the send command, checked after the collector's
            // own readiness.
            Res = Data.GoodDocument.IsTsdSendCmdEnable.GetVal();
            if (!Res) return Res;

            // The comparison is == true, so a null flag counts as no number. For example, null or
            // false passes, while true returns BarcodeCollector_TsdDocNumberExist.
            if(Data.GoodDocument.IsTsdDocNumberExist.Value == true) {
                return ResCode.BarcodeCollector_TsdDocNumberExist;
            }

            return ResCode.OK;
        }

        /// <summary>
        /// Проверяет команду "LoadInventoryDocument" на возможность выполнения
        /// </summary>
        private Result OnLoadInventoryDocumentCanExecute(InventoryDocumentData Data) {
            if(Data.GoodDocument == null) {
                Logs.Warning(m_Log, "OnLoadInventoryDocumentCanExecute(): Data.GoodDocument == null");
                return ResCode.InternalError;
            }

            if(Data.SelectedBarcodeCollector == null) {
                Logs.Warning(m_Log, "OnLoadInventoryDocumentCanExecute(): Data.SelectedBarcodeCollector == null");
                return ResCode.NullRef;
            }
            // The load command has no IsTsdSendCmdEnable check; only the collector's readiness and
            // the number flag gate it.
            Result Res = Data.SelectedBarcodeCollector.CanInventoryDocument.GetVal();
            if (!Res) return Res;

            // This is the inverse of the send rule: != true refuses both null and false. With the
            // flag true, only loading passes; with it false or null, only sending can.
            if(Data.GoodDocument.IsTsdDocNumberExist.Value != true) {
                return ResCode.BarcodeCollector_TsdDocNumberNotExist;
            }

            return ResCode.OK;
        }

        /// <summary>
        /// Обновляет зависимости команд, связанных с ТСД документом
        /// </summary>
        private void UpdateTsdDocDependencies() {
            // There are three tiers, because observables on a null collector or document cannot be
            // subscribed to. With no collector, the checks watch only the selection property. With
            // a collector but no document, they also watch CanInventoryDocument. With both, they
            // watch the document flags too.
            if(SelectedBarcodeCollector == null) {
                SendInventoryDocument.UpdateCanExecuteDepends(
                Depends().On<InventoryGoodDocumentEditorScreenViewModel, IBarcodeCollector>(this, X => X.SelectedBarcodeCollector));
                LoadInventoryDocument.UpdateCanExecuteDepends(
                Depends().On<InventoryGoodDocumentEditorScreenViewModel, IBarcodeCollector>(this, X => X.SelectedBarcodeCollector));
            } else if(GoodDocument == null) {
                SendInventoryDocument.UpdateCanExecuteDepends(
                Depends().On(this, X => X.SelectedBarcodeCollector)
                .On(SelectedBarcodeCollector.CanInventoryDocument));
                LoadInventoryDocument.UpdateCanExecuteDepends(
                Depends().On(this, X => X.SelectedBarcodeCollector)
                .On(SelectedBarcodeCollector.CanInventoryDocument));
            } else {
                // The send command also watches IsTsdSendCmdEnable, which matches the extra check
                // in OnSendInventoryDocumentCanExecute. The load command watches only
                // IsTsdDocNumberExist from the document.
                SendInventoryDocument.UpdateCanExecuteDepends(
                Depends().On(this, X => X.SelectedBarcodeCollector)
                .On(SelectedBarcodeCollector.CanInventoryDocument)
                .On(GoodDocument.IsTsdSendCmdEnable)
                .On(GoodDocument.IsTsdDocNumberExist));
                LoadInventoryDocument.UpdateCanExecuteDepends(
                Depends().On(this, X => X.SelectedBarcodeCollector)
                .On(SelectedBarcodeCollector.CanInventoryDocument)
                .On(GoodDocument.IsTsdDocNumberExist));
            }
        }
        #endregion // Команды
    }

    #region Структуры

    /// <summary>
    /// Данные, передаваемые в комманду
    /// </summary>
    internal struct InventoryDocumentData {
        /// <summary>
        /// Документ по товарам
        /// </summary>
        public IInventoryGoodDocument GoodDocument { get; private set; }
        /// <summary>
        /// Выбранный сборщик Штрих кодов
        /// </summary>
        public IBarcodeCollector SelectedBarcodeCollector { get; private set; }

        /// <summary>
        /// Конструирует структуру
        /// </summary>
        /// <param name="GoodDocument">Документ по товарам</param>
        /// <param name="SelectedBarcodeCollector">Выбранный сборщик ШК</param>
        public InventoryDocumentData(IInventoryGoodDocument GoodDocument,
        IBarcodeCollector SelectedBarcodeCollector) : this() {
            this.GoodDocument = GoodDocument;
            this.SelectedBarcodeCollector = SelectedBarcodeCollector;
        }
    }
    #endregion
}
