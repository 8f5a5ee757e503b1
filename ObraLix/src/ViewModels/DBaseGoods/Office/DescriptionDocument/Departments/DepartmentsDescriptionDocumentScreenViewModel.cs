/*
 * Configures the generic description-document view model for department cards and adds the
 * department-specific editors the card binds to. For a selected department, UpdateItemEditors
 * builds one async editor per field (service tag, forced marking, weight goods, colour, tax
 * system, sell item type and unified minimal price), each wired to that department's own setter,
 * and ClearItemEditors sets every editor property back to null. The licence region from the
 * injected IGasKitInfo is read live by three flag properties, and read once, at editor build time,
 * to filter the tax-system choices. The constructor subscribes to that object's Updated event and
 * OnClosed unsubscribes, so refresh notifications for the flags stop once the card is closed.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Departments
{
    using System;
    using System.Windows.Media;
    using Catel.Data;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Collections;
    using CoreCs.Collections.impl;
    using CoreCs.Services;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Units.common.v2.Editor;
    using CoreCs.Units.common.v2.Editor.concrete;
    using CoreCs.Values.common.ValueEditor;
    using VelveTo.AccessManager;
    using VelveTo.GasKitInfo;
    using VelveTo.SalesManager.FiscalRegManager;
    using ObraLix.Localization;
    using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
    using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.Message;
    using ObraLix.Services.SoundEffectService;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;
    using ObraLix.ViewModels.Helpers;
    using LibCommonCs.Values.ValueEditor.factories;
    using LibCsBaseControls.ValidationNavigationService;

    /// <summary>
    /// Экран "Карточка отдела точки продажи"
    /// </summary>
    public class DepartmentsDescriptionDocumentScreenViewModel :
        DescriptionDocumentViewModel<
            COfficeDepartment,
            IDepartmentDescriptionDocument,
            IDepartment,
            DepartmentsDescriptionDocumentItemData>
    {
        #region variables
        /// <summary>GasKitInfo</summary>
        private readonly ObraLix.Models.TheChief.IGasKitInfo m_GasKitInfo;
        #endregion

        #region constructors

        /// <summary>
        /// Конструктор
        /// </summary>
        public DepartmentsDescriptionDocumentScreenViewModel(
            IDepartmentDescriptionDocumentScreen DepartmentDescriptionDocumentScreen,
            IUserRightsManager UserRightsManager,
            IValueEditorFactory ValueEditorFactory,
            IAsyncMeasurableEditorFactory MeasurableEditorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IGkCommandFactory GkCommandFactory,
            IDispatcherService DispatcherService,
            IValidationNavigationService ValidationNavigationService,
            IGasKitNavigation GasKitNavigation,
            IUIEnumLocalizator UiEnumLocalizator,
            ISoundEffectService SoundEffectService,
            IMessageService MessageService,
            ObraLix.Models.TheChief.IGasKitInfo GasKitInfo,
            ILog Log)
            : base(
                DepartmentDescriptionDocumentScreen,
                UserRightsManager,
                ValueEditorFactory,
                MeasurableEditorFactory,
                ItemsCollectionViewFactory,
                ExecutorWithStatusFactory,
                GkCommandFactory,
                DispatcherService,
                ValidationNavigationService,
                GasKitNavigation,
                UiEnumLocalizator,
                SoundEffectService,
                MessageService,
                Log)
        {
            // Kept for the lifetime of the view model: the region flags and the tax-system option
            // list all read the licence region through this reference.
            m_GasKitInfo = GasKitInfo;

            // The handler stays attached from construction until OnClosed removes it, and for that
            // whole time the event source holds a reference to this view model.
            m_GasKitInfo.Updated += OnGasKitInfoWasUpdated;
        }
        #endregion

        #region properties

        /// <summary>
        /// <see cref="IValueEditor{TValue}"/> свойства "Налоги"
        /// </summary>
        public IValueEditor<string> CurrentTaxesEditor
        {
            get { return GetValue<IValueEditor<string>>(CurrentTaxesEditorProperty); }
            private set { SetValue(CurrentTaxesEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentTaxesEditor"/></summary>
        public static readonly PropertyData CurrentTaxesEditorProperty =
            RegisterProperty("CurrentTaxesEditor", typeof(IValueEditor<string>), null);

        /// <summary>
        /// <see cref="IValueEditor{TValue}"/> свойства "Является сервисным тегом"
        /// </summary>
        public IValueEditor<bool?> CurrentServiceTagEditor
        {
            // Like every editor property here, the value is stored in Catel's property bag under
            // its registered PropertyData with a null default. Assignment goes through SetValue,
            // so bound controls are notified whenever UpdateItemEditors or ClearItemEditors swaps
            // the editor.
            get { return GetValue<IValueEditor<bool?>>(CurrentServiceTagEditorProperty); }
            private set { SetValue(CurrentServiceTagEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentServiceTagEditor"/></summary>
        public static readonly PropertyData CurrentServiceTagEditorProperty =
            RegisterProperty("CurrentServiceTagEditor", typeof(IValueEditor<bool?>), null);

        /// <summary>
        /// <see cref="IValueEditor{TValue}"/> свойства "Обязательна маркировка"
        /// </summary>
        public IValueEditor<bool?> CurrentForcedMarkedEditor
        {
            get { return GetValue<IValueEditor<bool?>>(CurrentForcedMarkedEditorProperty); }
            private set { SetValue(CurrentForcedMarkedEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentForcedMarkedEditor"/></summary>
        public static readonly PropertyData CurrentForcedMarkedEditorProperty =
            RegisterProperty("CurrentForcedMarkedEditor", typeof(IValueEditor<bool?>), null);

        /// <summary>
        /// <see cref="IValueEditor{TValue}"/> свойства "Весовой товар"
        /// </summary>
        public IValueEditor<bool?> CurrentWeightGoodsEditor
        {
            get { return GetValue<IValueEditor<bool?>>(CurrentWeightGoodsEditorProperty); }
            private set { SetValue(CurrentWeightGoodsEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentWeightGoodsEditor"/></summary>
        public static readonly PropertyData CurrentWeightGoodsEditorProperty =
            RegisterProperty("CurrentWeightGoodsEditor", typeof(IValueEditor<bool?>), null);

        /// <summary>
        /// <see cref="IValueEditor{TValue}"/> свойства "Цвет"
        /// </summary>
        public IValueEditor<Color?> CurrentColorsEditor
        {
            get { return GetValue<IValueEditor<Color?>>(CurrentColorsEditorProperty); }
            private set { SetValue(CurrentColorsEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentColorsEditor"/></summary>
        public static readonly PropertyData CurrentColorsEditorProperty =
            RegisterProperty("CurrentColorsEditor", typeof(IValueEditor<Color?>), null);

        /// <summary>
        /// <see cref="IItemsCollectionView{T}"/> свойства "Система налогообложения"
        /// </summary>
        public IItemsCollectionView<TTaxSystem?> CurrentTaxSystemEditor
        {
            get { return GetValue<IItemsCollectionView<TTaxSystem?>>(CurrentTaxSystemEditorProperty); }
            private set { SetValue(CurrentTaxSystemEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentTaxSystemEditor"/></summary>
        public static readonly PropertyData CurrentTaxSystemEditorProperty =
            RegisterProperty("CurrentTaxSystemEditor", typeof(IItemsCollectionView<TTaxSystem?>), null);

        /// <summary>
        /// <see cref="IItemsCollectionView{T}"/> свойства "Тип объекта расчета"
        /// </summary>
        public IItemsCollectionView<TFnsSellItemTypes?> CurrentSellItemTypeEditor
        {
            get { return GetValue<IItemsCollectionView<TFnsSellItemTypes?>>(CurrentSellItemTypeEditorProperty); }
            private set { SetValue(CurrentSellItemTypeEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentSellItemTypeEditor"/></summary>
        public static readonly PropertyData CurrentSellItemTypeEditorProperty =
            RegisterProperty("CurrentSellItemTypeEditor", typeof(IItemsCollectionView<TFnsSellItemTypes?>), null);

        /// <summary>
        /// <see cref="IPriceEditor"/> свойства "Унифицированная минимальная цена"
        /// </summary>
        public IPriceEditor CurrentUnifiedMinimalPriceEditor
        {
            get { return GetValue<IPriceEditor>(CurrentUnifiedMinimalPriceEditorProperty); }
            private set { SetValue(CurrentUnifiedMinimalPriceEditorProperty, value); }
        }

        /// <summary>Регистрация свойства <see cref="CurrentUnifiedMinimalPriceEditor"/></summary>
        public static readonly PropertyData CurrentUnifiedMinimalPriceEditorProperty =
            RegisterProperty("CurrentUnifiedMinimalPriceEditor", typeof(IPriceEditor), null);

        /// <summary>
        /// Регион: Россия
        /// </summary>
        public bool IsRussiaRegional => m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Russia;

        /// <summary>
        /// Регион: Узбекистан
        /// </summary>
        public bool IsUzbekistanRegional => m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Uzbekistan;

        /// <summary>
        /// Видимость свойства ТИП НАЛОГООБЛОЖЕНИЯ
        /// </summary>
        public bool IsTaxSystemVisible =>
            m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Russia ||
            m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Kazakhstan;
        #endregion

        #region overrided

        /// <summary>OnClosed</summary>
        protected override void OnClosed(bool? Result)
        {
            // Detaches the handler taken in the constructor before the base shutdown runs; without
            // this, the GasKitInfo event would keep referencing and calling into a closed view
            // model.
            if (m_GasKitInfo != null)
            {
                m_GasKitInfo.Updated -= OnGasKitInfoWasUpdated;
            }

            base.OnClosed(Result);
        }

        /// <summary>
        /// Событие 'IGasKitInfo' обновился
        /// </summary>
        private void OnGasKitInfoWasUpdated(object Sender, EventArgs E)
        {
            // The three flags are computed from the licence region on every read and have no
            // backing store, so they never notify on their own; raising all three makes bindings
            // re-read them. Example: if the region becomes Kazakhstan, IsRussiaRegional and
            // IsUzbekistanRegional read false while IsTaxSystemVisible reads true. The tax-system
            // option list is not rebuilt here.
            RaisePropertyChanged(() => IsRussiaRegional);
            RaisePropertyChanged(() => IsUzbekistanRegional);
            RaisePropertyChanged(() => IsTaxSystemVisible);
        }
        #endregion

        #region implementation

        /// <summary>
        /// Обновление редакторов для выбранного элемента
        /// </summary>
        /// <param name="Item">Описание отдела</param>
        protected override void UpdateItemEditors(IDepartment Item)
        {
            // Every editor is rebuilt from the passed department, pairing its current value with
            // its setter and a fixed string key, then made async with fallback support. The
            // setters are method groups bound to this Item, so edits go to this department until
            // the next rebuild or clear.
            CurrentServiceTagEditor =
                ValueEditorFactory.Create(
                        Item.ServiceTag,
                        Item.SetServiceTag,
                        "Department_SetServiceTag")
                    .Async()
                    .WithFallBackSupport()
                    .Build();

            CurrentForcedMarkedEditor =
                ValueEditorFactory.Create(
                        Item.ForcedMarked,
                        Item.SetForcedMarked,
                        "Department_SetForcedMarked")
                    .Async()
                    .WithFallBackSupport()
                    .Build();

            CurrentWeightGoodsEditor =
                ValueEditorFactory.Create(
                        Item.WeightGoods,
                        Item.SetWeightGoods,
                        "Department_SetWeightGoods")
                    .Async()
                    .WithFallBackSupport()
                    .Build();

            CurrentColorsEditor =
                ValueEditorFactory.Create(
                        Item.Color,
                        Item.SetColor,
                        "Department_SetColor")
                    .Async()
                    .WithFallBackSupport()
                    .Build();

            // The choices come from the helper, filtered by the licence region as read at this
            // moment, so a later region update leaves this list unchanged until the editors are
            // rebuilt. The lambda maps a selection to Num<CFnsTaxSystem>: no value gives
            // Num<CFnsTaxSystem>.Invalid, and a value whose underlying number is 2 becomes new
            // Num<CFnsTaxSystem>(2).
            CurrentTaxSystemEditor =
                ItemsCollectionViewFactory.Create(
                        DescriptionDocumentTaxSystemsHelper.GetAvailableTaxSystems(
                            m_GasKitInfo.GetLicenceRegional),
                        Item.TaxSystem,
                        TaxSystem => TaxSystem.HasValue ? new Num<CFnsTaxSystem>((int)TaxSystem.Value) : Num<CFnsTaxSystem>.Invalid,
                        Item.SetTaxSystem,
                        "Department_SetTaxSystem")
                    .Async()
                    .WithFallBackSupport()
                    .Build();

            // Unlike the tax system, these choices are not filtered by region: the nullable list
            // of all TFnsSellItemTypes values comes from the enum list generator. The key lambda
            // follows the same rule as above, mapping null to Num<CFnsItemType>.Invalid and any
            // other value to its int cast.
            CurrentSellItemTypeEditor =
                ItemsCollectionViewFactory.Create(
                        ObraLix.ViewModels.Configuration.Helpers.EnumItemsListGenerator.GetNullableItems<TFnsSellItemTypes>(),
                        Item.SellItemType,
                        SellItemType => SellItemType.HasValue ? new Num<CFnsItemType>((int)SellItemType.Value) : Num<CFnsItemType>.Invalid,
                        Item.SetSellItemType,
                        "Department_SetSellItemType")
                    .Async()
                    .WithFallBackSupport()
                    .Build();

            // The price editor comes from the measurable factory rather than the value-editor
            // factory. It calls back through PriceSetter with the captured Item, so its result is
            // whatever SetUnifiedMinimalPrice returns for that department.
            CurrentUnifiedMinimalPriceEditor =
                MeasurableEditorFactory.Create(
                    Item.UnifiedMinimalPrice,
                    Data => PriceSetter(Item, Data),
                    "Department_SetUnifiedMinimalPrice",
                    true);
        }

        /// <summary>
        /// Очистка редакторов для выбранного элемента
        /// </summary>
        protected override void ClearItemEditors()
        {
            // Resets every editor property to null, CurrentTaxesEditor included, so the view keeps
            // no editor that still writes into a previously selected department.
            CurrentServiceTagEditor = null;
            CurrentForcedMarkedEditor = null;
            CurrentWeightGoodsEditor = null;
            CurrentTaxesEditor = null;
            CurrentColorsEditor = null;
            CurrentSellItemTypeEditor = null;
            CurrentTaxSystemEditor = null;
            CurrentUnifiedMinimalPriceEditor = null;
        }

        /// <summary>
        /// Определить необходимый уровень доступа для переведения документа в резерв
        /// </summary>
        protected override TAccessPermissions GetDocumentReholdPermissionKind()
        {
            // Department cards ask for DEPARTMENT_UPDATE_REHOLD where country cards use their
            // COUNTRY_ counterpart, so each card type has its own right for moving a document to
            // reserve.
            return TAccessPermissions.DEPARTMENT_UPDATE_REHOLD;
        }

        /// <summary>
        /// Определить необходимый уровень доступа для переведения документа в окончательное состояние (сохранения уровня редактирования)
        /// </summary>
        protected override TAccessPermissions GetDocumentEditPermissionKind()
        {
            // The edit-level right for departments is kept apart from the reserve right above, so
            // the two transitions are checked against different permissions.
            return TAccessPermissions.DEPARTMENT_UPDATE_EDIT;
        }

        /// <summary>
        /// Выполнение дополнительных проверок на корректность заполнения полей
        /// Для добавления результатов валидации необходимо помещать в хелпер СВОЙСТВА классов измерений
        /// Принимает в качестве аргументов Хелпер и экземпляр характеристик обрабатываемого документа
        /// </summary>
        protected override void AddValidationItems(
            IValidationResultsHelper Helper,
            DepartmentsDescriptionDocumentItemData ItemData)
        {
            // Code and name come first, as on the country card, followed by the
            // department-specific fields. The helper receives the item's property objects, as the
            // summary requires, rather than their current values.
            Helper.Add(ItemData.DescriptionDocumentItem.Code);
            Helper.Add(ItemData.DescriptionDocumentItem.Name);
            Helper.Add(ItemData.DescriptionDocumentItem.Tax);
            Helper.Add(ItemData.DescriptionDocumentItem.ServiceTag);
            Helper.Add(ItemData.DescriptionDocumentItem.ForcedMarked);
            Helper.Add(ItemData.DescriptionDocumentItem.WeightGoods);
            Helper.Add(ItemData.DescriptionDocumentItem.Color);
            // TaxSystem and SellItemType are registered as item properties, regardless of which
            // options their editors currently list.
            Helper.Add(ItemData.DescriptionDocumentItem.TaxSystem);
            Helper.Add(ItemData.DescriptionDocumentItem.SellItemType);
        }

        /// <summary>
        /// Определить конкретный класс характеристик
        /// </summary>
        protected override DepartmentsDescriptionDocumentItemData GetItemData(IDepartment Item)
        {
            // Each call builds a new wrapper around the department and the inherited ItemManager;
            // no caching happens here.
            return new DepartmentsDescriptionDocumentItemData(Item, ItemManager);
        }

        /// <summary>
        /// Событие с редактора изменилось значение 'Цены'
        /// </summary>
        private CoreCli.Result PriceSetter(IDepartment Item, CoreCs.Units.common.v2.MeasureData<IPrice> MeasureData)
        {
            // Forwards the editor's measure data unchanged to the department and returns its
            // CoreCli.Result through the lambda, so the outcome of the write reaches the price
            // editor as is.
            return Item.SetUnifiedMinimalPrice(MeasureData);
        }
        #endregion
    }
}
