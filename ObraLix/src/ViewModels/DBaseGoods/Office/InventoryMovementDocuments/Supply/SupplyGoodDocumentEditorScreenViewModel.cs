/*
 * Provides the editing screen for a supply goods document: per-item quantity, price and sum
 * editors, the origin and date editors, print commands and two commands that send the document to
 * a barcode collector or load it back. The constructor prepares the origin node list. OnInit then
 * builds the origin and date editors, creates the two collector commands and picks a collector.
 * Item editors are rebuilt or cleared through base-class overrides. Whenever the selected
 * collector changes, UpdateTsdDocDependencies rebinds the commands' can-execute dependencies so
 * they track the values their checks read.
 */
using ObraLix.Models.Pos.BarcodeCollector;
using CoreCli;
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply
{
    using global::VelveTo.AccessManager;
    using global::VelveTo.Office.Goods.InventoryList;
    using global::ObraLix.Models.DBaseGoods.Manager;
    using global::ObraLix.Models.DBaseGoods.Office.Goods;
    using global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
    using global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
    using global::ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
    using global::ObraLix.Models.Pos.BarcodeCollector;
    using global::ObraLix.Models.TheChief;
    using global::ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager;
    using global::ObraLix.Screens.Navigation;
    using global::ObraLix.Services.GkStatus;
    using global::ObraLix.Services.IPleaseWaitService;
    using global::ObraLix.Services.Message;
    using global::ObraLix.Services.SoundEffectService;
    using global::ObraLix.ViewModels.Commands.factories;
    using global::ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
    using global::ObraLix.ViewModels.Helpers;
    using global::ObraLix.ViewModels.Pos.AdditionalCommands;
    using global::LibCsBaseControls.ValidationNavigationService;
    using global::LibCsMvvm.Commands;
    using global::CoreCs.BaseTypes;
    using global::CoreCs.Collections;
    using global::CoreCs.Reflection;
    using global::CoreCs.Services;
    using global::CoreCs.Tasks.Executor;
    using global::CoreCs.Units.common.v2;
    using global::CoreCs.Units.common.v2.concrete;
    using global::CoreCs.Units.common.v2.Editor;
    using global::CoreCs.Units.common.v2.Editor.concrete;
    using global::CoreCs.Values.common.Value;
    using global::CoreCs.Values.common.ValueEditor;

    /// <summary>
    /// Supply-document editor. Most document lifecycle handling sits in the generic base class, and
    /// this class fills in the supply-specific hooks.
    /// </summary>
    public class SupplyGoodDocumentEditorScreenViewModel
        : GoodDocumentEditorWithDateViewModel<ISupplyGoodDocument, ISupplyGoodDocumentItem, SupplyGoodDocumentItemData>
    {
        public SupplyGoodDocumentEditorScreenViewModel(
            ISupplyGoodDocumentEditorScreen Screen,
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
            INodeList NodeList,
            IDispatcherService DispatcherService,
            IGasKitStatusService GasKitStatusService,
            CoreCli.Log.ILog Log)
            : base(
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
            Log)
        {
            // Only these two arguments are checked here; every other dependency is handed straight
            // to the base constructor.
            Catel.Argument.IsNotNull("NodesDictionary", NodeList);
            Catel.Argument.IsNotNull("BarcodeCollectorManager", BarcodeCollectorManager);

            // The origin list is built once, from the node items, the station number and a
            // one-element type array holding only Supplier. Later changes to NodeList do not
            // rebuild m_Nodes.
            m_Nodes = GetNodesWithoutCurrentStation(NodeList.Items, DBaseGoodsManager.StationNumber, new TNodeTypes[] { TNodeTypes.Supplier });
            m_BarcodeCollectorManager = BarcodeCollectorManager;

            // The `as` cast yields null when the collection's runtime type does not implement
            // IDisposable, so registration only takes effect for a disposable collection.
            RegisterDisposable(m_Nodes as System.IDisposable);
        }

        /// <summary>
        /// Была ли выполнена операция
        /// </summary>
        public IValue<bool?> IsWasApply
        {
            get
            {
                // Pass-through to the document's own value object, so bindings observe the
                // document's changes directly.
                return GoodDocument.IsWasApply;
            }
        }

        /// <summary>
        /// Pass-through flag from the document. The two collector commands test it in opposite
        /// ways: sending is refused when it is true, and loading is refused unless it is true.
        /// </summary>
        public IValue<bool?> IsTsdDocNumberExist
        {
            get
            {
                return GoodDocument.IsTsdDocNumberExist;
            }
        }

        /// <summary>
        /// Pass-through flag from the document, exposed for binding only; neither command check in
        /// this class reads it.
        /// </summary>
        public IValue<bool?> IsTsdAmountExist
        {
            get
            {
                return GoodDocument.IsTsdAmountExist;
            }
        }

        /// <summary>
        /// Set once in OnInit. Because the auto-property does not notify, OnInit raises
        /// PropertyChanged for it by hand.
        /// </summary>
        public IItemsCollectionView<INodeData> Origin { get; private set; }

        /// <summary>
        /// Set once in OnInit and, like Origin, announced by an explicit PropertyChanged.
        /// </summary>
        public IValueEditor<System.DateTime?> Date { get; private set; }

        /// <summary>
        /// Команда "отправка акцептованного документа"
        /// </summary>
        public ICommand SendAcceptDocument { get; private set; }

        /// <summary>
        /// Команда "загрузка акцептованного документа"
        /// </summary>
        public ICommand LoadAcceptDocument { get; private set; }

        #region Редакторы

        /// <summary>
        /// Редактор "Количество"
        /// </summary>
        public IQuantityEditor CurrentAmountEditor
        {
            get
            {
                // Stored in Catel's property bag, so SetValue raises change notification and the
                // view rebinds when UpdateDocumentItemEditors or ClearDocumentItemEditors swaps
                // the editor.
                return GetValue<IQuantityEditor>(CurrentAmountEditorProperty);
            }

            private set
            {
                SetValue(CurrentAmountEditorProperty, value);
            }
        }

        /// <summary>
        /// Свойство для CurrentAmountEditor
        /// </summary>
        public static readonly Catel.Data.PropertyData CurrentAmountEditorProperty =
            Catel.Data.ModelBase.RegisterProperty<SupplyGoodDocumentEditorScreenViewModel, IQuantityEditor>(X => X.CurrentAmountEditor);

        /// <summary>
        /// Редактор "Цена"
        /// </summary>
        public IPriceEditor CurrentSupplyPriceEditor
        {
            get
            {
                // Stored in the property bag like the other item editors, so replacing it notifies
                // the view.
                return GetValue<IPriceEditor>(CurrentSupplyPriceEditorProperty);
            }

            private set
            {
                SetValue(CurrentSupplyPriceEditorProperty, value);
            }
        }

        /// <summary>
        /// Свойство для CurrentSupplyPriceEditor
        /// </summary>
        public static readonly Catel.Data.PropertyData CurrentSupplyPriceEditorProperty =
            Catel.Data.ModelBase.RegisterProperty<SupplyGoodDocumentEditorScreenViewModel, IPriceEditor>(X => X.CurrentSupplyPriceEditor);

        /// <summary>
        /// Редактор "Цена"
        /// </summary>
        public IPriceEditor CurrentRetailPriceEditor
        {
            get
            {
                // Stored in the property bag like the other item editors, so replacing it notifies
                // the view.
                return GetValue<IPriceEditor>(CurrentRetailPriceEditorProperty);
            }

            private set
            {
                SetValue(CurrentRetailPriceEditorProperty, value);
            }
        }

        /// <summary>
        /// Свойство для CurrentRetailPriceEditor
        /// </summary>
        public static readonly Catel.Data.PropertyData CurrentRetailPriceEditorProperty =
            Catel.Data.ModelBase.RegisterProperty<SupplyGoodDocumentEditorScreenViewModel, IPriceEditor>(X => X.CurrentRetailPriceEditor);

        /// <summary>
        /// Сумма редактор
        /// </summary>
        public ISumEditor CurrentSupplySumEditor
        {
            get
            {
                // Stored in the property bag like the other item editors, so replacing it notifies
                // the view.
                return GetValue<ISumEditor>(CurrentSupplySumEditorProperty);
            }

            private set
            {
                SetValue(CurrentSupplySumEditorProperty, value);
            }
        }

        /// <summary>
        /// Свойство для CurrentSupplySumEditor
        /// </summary>
        public static readonly Catel.Data.PropertyData CurrentSupplySumEditorProperty =
            Catel.Data.ModelBase.RegisterProperty<SupplyGoodDocumentEditorScreenViewModel, ISumEditor>(X => X.CurrentSupplySumEditor);
        #endregion


        /// <summary>
        /// Выбранный сборщик штрих-кодов.
        /// </summary>
        public IBarcodeCollector SelectedBarcodeCollector
        {
            get
            {
                return GetValue<IBarcodeCollector>(SelectedBarcodeCollectorProperty);
            }

            set
            {
                // The value is stored first so that UpdateTsdDocDependencies reads the new
                // collector. That method dereferences both commands, so they must already exist;
                // InitTsdCommands creates them before it assigns this property.
                SetValue(SelectedBarcodeCollectorProperty, value);
                UpdateTsdDocDependencies();
            }
        }

        /// <summary>
        /// Свойство для SelectedBarcodeCollector
        /// </summary>
        public static readonly Catel.Data.PropertyData SelectedBarcodeCollectorProperty =
            Catel.Data.ModelBase.RegisterProperty<SupplyGoodDocumentEditorScreenViewModel, IBarcodeCollector>(X => X.SelectedBarcodeCollector);

        protected override bool DocumentWithServices()
        {
            // Supply documents report false here to the base class.
            return false;
        }

        protected override SupplyGoodDocumentItemData GetItemData(IGoodDocumentItem Item)
        {
            // The `as` cast gives a null item when the base passes an item of another document
            // type. The data object also receives the current GoodsList and the log.
            return new SupplyGoodDocumentItemData(
                Item as ISupplyGoodDocumentItem, GoodsList, m_Log);
        }

        protected override void UpdateDocumentItemEditors(ISupplyGoodDocumentItem Item)
        {
            // Each editor is bound to one item value, and its setter delegate captures this
            // specific Item, so edits always reach the item selected when the editors were built.
            // The string names the operation, and the final argument is passed as true for all
            // four.
            CurrentAmountEditor = MeasurableEditorFactory.Create(
                Item.Amount,
                Data =>
                AmountValueSetter(Item, Data),
                "SupplyGoodDocumentItem_SetGoodAmount",
                true);

            // Same pattern as the amount editor, routing edits to SetRetailPrice.
            CurrentRetailPriceEditor = MeasurableEditorFactory.Create(
                Item.RetailPrice,
                Data =>
                RetailPriceValueSetter(Item, Data),
                "SupplyGoodDocumentItem_SetRetailPrice",
                true);

            // Same pattern, routing edits to SetSupplyPrice.
            CurrentSupplyPriceEditor = MeasurableEditorFactory.Create(
                Item.SupplyPrice,
                Data =>
                SupplyPriceValueSetter(Item, Data),
                "SupplyGoodDocumentItem_SetSupplyPrice",
                true);

            // Same pattern, routing edits to SetSupplySum.
            CurrentSupplySumEditor = MeasurableEditorFactory.Create(
                Item.SupplySum,
                Data =>
                SupplySumValueSetter(Item, Data),
                "SupplyGoodDocumentItem_SetSupplySum",
                true);
        }

        /// <summary>
        /// Печать документа: формы печатаются командами из GetAdditionalPrintFormCommands.
        /// </summary>
        protected override Result OnPrintDocumentExecute()
        {
            // Returns success without printing anything itself.
            return CoreCli.ResCode.Ok;
        }

        protected override System.Collections.Generic.IList<AdditionalCommandWrapper> GetAdditionalPrintFormCommands()
        {
            // The list order is the order in which the four print-form commands are added: income
            // document, tickets, small tickets, then price order.
            var Result = new System.Collections.Generic.List<AdditionalCommandWrapper>();
            AddPrintCommand(Result, DocumentPrintForms.DocIncome);
            AddPrintCommand(Result, DocumentPrintForms.DocTickets);
            AddPrintCommand(Result, DocumentPrintForms.DocTicketsSmall);
            AddPrintCommand(Result, DocumentPrintForms.DocPriceOrder);

            return Result;
        }

        protected override TAccessPermissions GetDocumentReholdPermissionKind()
        {
            // Permission checked by the base class for re-holding a supply document.
            return TAccessPermissions.sp_SupplyGoodDocumentReincarnateActn;
        }

        protected override TAccessPermissions GetDocumentEditPermissionKind()
        {
            // Permission checked by the base class for editing a supply document.
            return TAccessPermissions.sp_SupplyGoodDocumentEditorActn;
        }

        protected override void OnInit()
        {
            // The origin selector lists m_Nodes, starts from the document's current origin and
            // keys each node by Node.Num.Value. A choice is written back through
            // GoodDocument.SetOrigin asynchronously.
            Origin = ItemsCollectionViewFactory.Create<INodeData, Num<COfficeGoodsNode>>(
                m_Nodes,
                GoodDocument.Origin,
            Node => Node.Num.Value,
                GoodDocument.SetOrigin,
                "GoodDocument_SetOrigin")
                                     .Async()
                                     .Build();

            // The date editor reads OrderDate and writes back through SetDate asynchronously.
            Date = ValueEditorFactory.Create<System.DateTime?>(
                GoodDocument.OrderDate,
                GoodDocument.SetDate,
                "SupplyGoodDocumentItem_SetDate")
                                     .Async()
                                     .Build();

            // Both properties are plain auto-properties that do not notify, so without these calls
            // the view would keep its old, null bindings.
            RaisePropertyChanged("Date");
            RaisePropertyChanged("Origin");

            // Runs last because it creates the commands and may select a collector, and selecting
            // one triggers UpdateTsdDocDependencies, which reads GoodDocument.
            InitTsdCommands();
        }

        protected override void ClearDocumentItemEditors()
        {
            // All four item editors are set to null through the property bag, so the view is
            // notified when no item is selected.
            CurrentAmountEditor = null;
            CurrentRetailPriceEditor = null;
            CurrentSupplyPriceEditor = null;
            CurrentSupplySumEditor = null;
        }

        protected override void AddValidationItems(IValidationResultsHelper Helper, SupplyGoodDocumentItemData Item)
        {
            // The goods name plus the four editable numeric values of the item are registered for
            // validation.
            Helper.Add(Item.GoodsName);
            Helper.Add(Item.GoodDocumentItem.Amount);
            Helper.Add(Item.GoodDocumentItem.RetailPrice);
            Helper.Add(Item.GoodDocumentItem.SupplyPrice);
            Helper.Add(Item.GoodDocumentItem.SupplySum);
        }

        /// <summary>
        /// Builds the send and load commands, then tries to choose a barcode collector
        /// automatically.
        /// </summary>
        private void InitTsdCommands()
        {
            // The parameter factory runs when the command is invoked or checked, so
            // AcceptDocumentData captures the document and collector current at that moment rather
            // than at creation. A refused can-execute is reported with the matching GkEvents
            // value, and the result is shown as a Blocking status message.
            RegisterCommand(
                SendAcceptDocument =
                m_GkCommandFactory.CreateAsyncCommand<AcceptDocumentData>(
                    () =>
            {
                    return new AcceptDocumentData(GoodDocument, SelectedBarcodeCollector);
            },
                    OnSendAcceptDocumentExecute, "SendAcceptDocument")
                                  .CanExecute(
                    OnSendAcceptDocumentCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.BarcodeCollector_SendAcceptDocument))
                                  .WithStatus(Result => new MessageData<GkEvents>(
                                                  SeverityLevels.Blocking,
                                                  GkEvents.BarcodeCollector_SendAcceptDocument,
                                                  Result))
                                  .Build());

            // Built the same way as SendAcceptDocument, with the load handlers and the load event
            // value.
            RegisterCommand(
                LoadAcceptDocument =
                m_GkCommandFactory.CreateAsyncCommand<AcceptDocumentData>(
            () =>
            {
                    return new AcceptDocumentData(GoodDocument, SelectedBarcodeCollector);
            },
                    OnLoadAcceptDocumentExecute, "LoadAcceptDocument")
                                  .CanExecute(
                    OnLoadAcceptDocumentCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.BarcodeCollector_LoadAcceptDocument))
                                  .WithStatus(Result => new MessageData<GkEvents>(
                                                  SeverityLevels.Blocking,
                                                  GkEvents.BarcodeCollector_LoadAcceptDocument,
                                                  Result))
                                  .Build());

            // A collector is selected automatically only when exactly one exists. With none or
            // several, only a warning is logged and SelectedBarcodeCollector is left unchanged.
            var ItemsCount = m_BarcodeCollectorManager.Items.Count;
            if (ItemsCount == 1)
            {
                SelectedBarcodeCollector = m_BarcodeCollectorManager.Items[0];
            }
            else if (ItemsCount == 0)
            {
                CoreCli.Log.Logs.Warning(m_Log, "InitCommands(): m_BarcodeCollectorManager.Items.Count == 0");
            }
            else
            {
                CoreCli.Log.Logs.Warning(m_Log, "InitCommands(): m_BarcodeCollectorManager.Items.Count > 1");
            }

            // Ensures dependencies are bound in the zero and many cases, where the property setter
            // did not run. In the one-collector case they end up bound twice.
            UpdateTsdDocDependencies();
        }

        /// <summary>
        /// The four setters below forward the editor's measured data to the matching item method
        /// and return its result unchanged.
        /// </summary>
        private CoreCli.Result AmountValueSetter(ISupplyGoodDocumentItem Item, MeasureData<IQuantity> MeasureData)
        {
            return Item.SetGoodAmount(MeasureData);
        }

        private CoreCli.Result SupplySumValueSetter(ISupplyGoodDocumentItem Item, MeasureData<ISum> Data)
        {
            return Item.SetSupplySum(Data);
        }

        private CoreCli.Result SupplyPriceValueSetter(ISupplyGoodDocumentItem Item, MeasureData<IPrice> Data)
        {
            return Item.SetSupplyPrice(Data);
        }

        private CoreCli.Result RetailPriceValueSetter(ISupplyGoodDocumentItem Item, MeasureData<IPrice> MeasureData)
        {
            return Item.SetRetailPrice(MeasureData);
        }

        /// <summary>
        /// The document and collector are re-checked here, since they are taken at invocation time.
        /// Either being null gives WrongState; otherwise the collector sends the document by its
        /// Id.
        /// </summary>
        private CoreCli.Result OnSendAcceptDocumentExecute(AcceptDocumentData Data)
        {
            if (Data.GoodDocument == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnSendAcceptDocumentExecute(): Data.GoodDocument == null");
                return CoreCli.Results.Common.Logical.WrongState;
            }
            if (Data.SelectedBarcodeCollector == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnSendAcceptDocumentExecute(): Data.SelectedBarcodeCollector == null");
                return CoreCli.Results.Common.Logical.WrongState;
            }

            return Data.SelectedBarcodeCollector.SendAcceptDocument(Data.GoodDocument.Id);
        }

        /// <summary>
        /// Same guards as sending. The collector loads the accepted document identified by the
        /// document's Id.
        /// </summary>
        private CoreCli.Result OnLoadAcceptDocumentExecute(AcceptDocumentData Data)
        {
            if (Data.GoodDocument == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnLoadAcceptDocumentExecute(): Data.GoodDocument == null");
                return CoreCli.Results.Common.Logical.WrongState;
            }
            if (Data.SelectedBarcodeCollector == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnLoadAcceptDocumentExecute(): Data.SelectedBarcodeCollector == null");
                return CoreCli.Results.Common.Logical.WrongState;
            }

            return Data.SelectedBarcodeCollector.LoadAcceptDocument(Data.GoodDocument.Id);
        }

        /// <summary>
        /// Checks run in order, and the first failure is returned. A null document gives
        /// WrongState, and a missing collector gives NotSelectedError so the user is told to pick
        /// one.
        /// </summary>
        private CoreCli.Result OnSendAcceptDocumentCanExecute(AcceptDocumentData Data)
        {
            if (Data.GoodDocument == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnSendAcceptDocumentExecute(): Data.GoodDocument == null");
                return CoreCli.Results.Common.Logical.WrongState;
            }
            if (Data.SelectedBarcodeCollector == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnSendAcceptDocumentExecute(): Data.SelectedBarcodeCollector == null");
                return GkResults.BarcodeCollector_NotSelectedError;
            }

            // The collector's own failing result is returned as is, so the reported reason comes
            // from the collector.
            var Result = Data.SelectedBarcodeCollector.CanSendAcceptDocument.GetVal();
            if (!Result)
            {
                return Result;
            }

            // The document must also allow sending to the collector.
            Result = Data.GoodDocument.IsTsdSendCmdEnable.GetVal();
            if (!Result)
            {
                return Result;
            }

            // A null flag counts as false. Sending is refused once a collector document number
            // already exists: for example, flag true returns DocCountMismatchError, while flag
            // null or false passes.
            if (Data.GoodDocument.IsTsdDocNumberExist.Value.GetValueOrDefault())
            {
                return GkResults.BarcodeCollector_DocCountMismatchError;
            }

            return CoreCli.Results.Common.Basic.Ok;
        }

        /// <summary>
        /// Mirrors the send check but omits IsTsdSendCmdEnable, and its last test is inverted.
        /// </summary>
        private CoreCli.Result OnLoadAcceptDocumentCanExecute(AcceptDocumentData Data)
        {
            if (Data.GoodDocument == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnLoadAcceptDocumentCanExecute(): Data.GoodDocument == null");
                return CoreCli.Results.Common.Logical.WrongState;
            }
            if (Data.SelectedBarcodeCollector == null)
            {
                CoreCli.Log.Logs.Warning(m_Log, "OnLoadAcceptDocumentCanExecute(): Data.SelectedBarcodeCollector == null");
                return GkResults.BarcodeCollector_NotSelectedError;
            }

            var Result = Data.SelectedBarcodeCollector.CanLoadAcceptDocument.GetVal();
            if (!Result)
            {
                return Result;
            }

            // Loading needs an existing collector document number. A null flag counts as false, so
            // null or false returns ReceivingDisallowedError.
            if (!Data.GoodDocument.IsTsdDocNumberExist.Value.GetValueOrDefault())
            {
                return GkResults.BarcodeCollector_ReceivingDisallowedError;
            }

            return CoreCli.Results.Common.Basic.Ok;
        }

        /// <summary>
        /// Rebinds the commands' can-execute dependencies to exactly the values their checks read,
        /// so the checks re-run when any of them changes. It must be rerun after the collector
        /// changes, because the Can* values belong to that specific collector instance.
        /// </summary>
        private void UpdateTsdDocDependencies()
        {
            if (SelectedBarcodeCollector == null)
            {
                // With no collector, only the property itself is watched, so assigning a collector
                // re-evaluates both commands.
                SendAcceptDocument.UpdateCanExecuteDepends(Depends()
                                                           .On<SupplyGoodDocumentEditorScreenViewModel, IBarcodeCollector>(
                                                                   this,
                                                                   X => X.SelectedBarcodeCollector));

                LoadAcceptDocument.UpdateCanExecuteDepends(Depends()
                                                           .On<SupplyGoodDocumentEditorScreenViewModel, IBarcodeCollector>(
                                                                   this,
                                                                   X => X.SelectedBarcodeCollector));

                return;
            }

            if (GoodDocument == null)
            {
                // With a collector but no document, the collector's own capability values are
                // added.
                SendAcceptDocument.UpdateCanExecuteDepends(
                    Depends().On<SupplyGoodDocumentEditorScreenViewModel, IBarcodeCollector>(
                        this,
                        X => X.SelectedBarcodeCollector).On(SelectedBarcodeCollector.CanSendAcceptDocument));
                LoadAcceptDocument.UpdateCanExecuteDepends(
                    Depends().On<SupplyGoodDocumentEditorScreenViewModel, IBarcodeCollector>(
                        this,
                        X => X.SelectedBarcodeCollector).On(SelectedBarcodeCollector.CanLoadAcceptDocument));
                return;
            }

            // Full set for sending: the property, the collector's CanSendAcceptDocument, and the
            // document's IsTsdSendCmdEnable and IsTsdDocNumberExist.
            SendAcceptDocument.UpdateCanExecuteDepends(
                Depends().On<SupplyGoodDocumentEditorScreenViewModel, IBarcodeCollector>(
                    this,
                    X => X.SelectedBarcodeCollector).On(SelectedBarcodeCollector.CanSendAcceptDocument).On(
                    GoodDocument.IsTsdSendCmdEnable).On(GoodDocument.IsTsdDocNumberExist));

            // Loading does not watch IsTsdSendCmdEnable because OnLoadAcceptDocumentCanExecute
            // never reads it.
            LoadAcceptDocument.UpdateCanExecuteDepends(
                Depends().On<SupplyGoodDocumentEditorScreenViewModel, IBarcodeCollector>(
                    this,
                    X => X.SelectedBarcodeCollector).On(SelectedBarcodeCollector.CanLoadAcceptDocument).On(
                    GoodDocument.IsTsdDocNumberExist));
        }

        /// <summary>
        /// Read only in InitTsdCommands, to choose the initial collector.
        /// </summary>
        private readonly IBarcodeCollectorManager m_BarcodeCollectorManager;

        /// <summary>
        /// Origin nodes built in the constructor and used as the item source of the Origin
        /// selector.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<INodeData> m_Nodes;
    }
}
