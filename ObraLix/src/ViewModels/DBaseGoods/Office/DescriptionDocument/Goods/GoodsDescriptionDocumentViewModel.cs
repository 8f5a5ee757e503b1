/*
 * Drives the goods card of a description document. On top of the generic description document view
 * model, it adds one editor per field of the selected good plus history and restore commands. The
 * constructor installs disabled placeholder commands, builds selector mappers over the screen's
 * department, measure unit and country lists, and subscribes to system info updates. OnInit then
 * swaps in working commands, selects the first good with validation errors and sets m_InitedState.
 * After that, UpdateDeleteCommandDependencies rebinds remove and restore to the selected good and
 * is re-run through m_IsRemovedListener when that good's removed flag changes. UpdateItemEditors
 * and ClearItemEditors build and drop the field editors, and OnClosed detaches from the list and
 * from system info.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCli.Log;
using VelveTo.AccessManager;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Localization;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods.Data;
using ObraLix.ViewModels.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsBaseControls.ValidationNavigationService;
using LibCsMvvm.Commands;
using Catel.Data;
using System.Text.RegularExpressions;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods
{
	/// <summary>
	/// Карточка товара.
	/// Класс GoodsDescriptionDocumentViewModel - ViewModel для карточки товара.
	/// </summary>
	public class GoodsDescriptionDocumentViewModel
		: DescriptionDocumentViewModel<COfficeGood, IGoodDescriptionDocument, IGood, GoodsDescriptionDocumentItemData>
	{
		#region Поля

		/// <summary>
		/// ScreenViewModel для каточки документа.
		/// </summary>
		private readonly IGoodsDescriptionDocumentScreen m_GoodsDescriptionDocumentScreen;

		/// <summary>
		/// Список Описи.
		/// </summary>
		private readonly IGoodDescriptionList m_GoodDescriptionList;

		/// <summary>
		/// Сведения о системе.
		/// </summary>
		private readonly IGasKitInfo m_GasKitInfo;

		/// <summary>
		/// Маппер отделов.
		/// </summary>
		private readonly ObservableCollectionMapper<SelectorDepartmentData, IDepartmentData> m_DepartmentMapper;

		/// <summary>
		/// Маппер единиц измерения.
		/// </summary>
		private readonly ObservableCollectionMapper<SelectorData, IMeasureUnitData> m_MeasureUnitMapper;

		/// <summary>
		/// Маппер стран.
		/// </summary>
		private readonly ObservableCollectionMapper<SelectorCountryData, ICountryData> m_CountryMapper;

		/// <summary>
		/// Элементы документа с ошибками.
		/// </summary>
		private IItemsCollectionMapping<GoodsDescriptionDocumentItemData> m_ItemsWithErrorsMapper;

		/// <summary>
		/// Открыто ли окно с разными товарами
		/// </summary>
		private bool m_IsMiscControlOpen;

		/// <summary>
		/// Закончена ли первая навигация и выделение
		/// </summary>
		private bool m_InitedState;

		/// <summary>
		/// Слушатель изменения признака удаления выбранного элемента.
		/// </summary>
		private EventsListener m_IsRemovedListener;

		#endregion Поля

		#region Свойства

		#region Конечные редакторы

		/// <summary>
		/// CurrentCountryEditor
		/// </summary>
		public static readonly PropertyData CurrentCountryEditorProperty = RegisterProperty(
			"CurrentCountryEditor",
			typeof(IItemsCollectionView<SelectorCountryData>));

		/// <summary>
		/// Текущий редактор страны производства.
		/// </summary>
		public IItemsCollectionView<SelectorCountryData> CurrentCountryEditor
		{
			// Reads the editor from Catel's property bag under CurrentCountryEditorProperty. It is
			// null after ClearItemEditors until UpdateItemEditors builds one for the next good.
			get { return GetValue<IItemsCollectionView<SelectorCountryData>>(CurrentCountryEditorProperty); }
			// The setter is private, so only UpdateItemEditors and ClearItemEditors replace the
			// editor. Catel's SetValue goes through the registered PropertyData, so bound views
			// are told about the swap.
			private set { SetValue(CurrentCountryEditorProperty, value); }
		}

		/// <summary>
		/// CurrentDepartmentEditor
		/// </summary>
		public static readonly PropertyData CurrentDepartmentEditorProperty = RegisterProperty(
			"CurrentDepartmentEditor",
			typeof(IItemsCollectionView<SelectorDepartmentData>));

		/// <summary>
		/// Текущий редактор отдела.
		/// </summary>
		public IItemsCollectionView<SelectorDepartmentData> CurrentDepartmentEditor
		{
			// Follows the same pattern as the country editor: it is built per selected good from
			// m_DepartmentMapper and is null when no good is being edited.
			get { return GetValue<IItemsCollectionView<SelectorDepartmentData>>(CurrentDepartmentEditorProperty); }
			private set { SetValue(CurrentDepartmentEditorProperty, value); }
		}

		/// <summary>
		/// CurrentMeasureUnitEditor
		/// </summary>
		public static readonly PropertyData CurrentMeasureUnitEditorProperty = RegisterProperty(
			"CurrentMeasureUnitEditor",
			typeof(IItemsCollectionView<SelectorData>));

		/// <summary>
		/// Текущий редактор единицы измерения.
		/// </summary>
		public IItemsCollectionView<SelectorData> CurrentMeasureUnitEditor
		{
			// Built from m_MeasureUnitMapper in UpdateItemEditors and reset to null by
			// ClearItemEditors.
			get { return GetValue<IItemsCollectionView<SelectorData>>(CurrentMeasureUnitEditorProperty); }
			private set { SetValue(CurrentMeasureUnitEditorProperty, value); }
		}

		/// <summary>
		/// CurrentTaxSystemEditor
		/// </summary>
		public static readonly PropertyData CurrentTaxSystemEditorProperty = RegisterProperty(
			"CurrentTaxSystemEditor",
			typeof(IItemsCollectionView<TTaxSystem?>));

		/// <summary>
		/// Текущий елемент группы ввода Системы налогообложения
		/// </summary>
		public IItemsCollectionView<TTaxSystem?> CurrentTaxSystemEditor
		{
			// Its choices come from DescriptionDocumentTaxSystemsHelper for the licence region
			// current when the editor was built. A later region change does not rebuild the list
			// by itself.
			get { return GetValue<IItemsCollectionView<TTaxSystem?>>(CurrentTaxSystemEditorProperty); }
			private set { SetValue(CurrentTaxSystemEditorProperty, value); }
		}

		/// <summary>
		/// CurrentSellItemTypeEditor
		/// </summary>
		public static readonly PropertyData CurrentSellItemTypeEditorProperty = RegisterProperty(
			"CurrentSellItemTypeEditor",
			typeof(IItemsCollectionView<TFnsSellItemTypes?>));

		/// <summary>
		/// Текущий елемент группы ввода Признака предмета расчёта
		/// </summary>
		public IItemsCollectionView<TFnsSellItemTypes?> CurrentSellItemTypeEditor
		{
			// Offers every value of TFnsSellItemTypes plus a null choice, taken from
			// EnumItemsListGenerator.GetNullableItems.
			get { return GetValue<IItemsCollectionView<TFnsSellItemTypes?>>(CurrentSellItemTypeEditorProperty); }
			private set { SetValue(CurrentSellItemTypeEditorProperty, value); }
		}

		/// <summary>
		/// CurrentLockStatusEditor
		/// </summary>
		public static readonly PropertyData CurrentLockStatusEditorProperty = RegisterProperty(
			"CurrentLockStatusEditor",
			typeof(IValueEditor<bool?>));

		/// <summary>
		/// Текущий редактор признака блокировки товара.
		/// </summary>
		public IValueEditor<bool?> CurrentLockStatusEditor
		{
			// A nullable bool editor wrapping the good's LockStatus value and its SetLockStatus
			// setter.
			get { return GetValue<IValueEditor<bool?>>(CurrentLockStatusEditorProperty); }
			private set { SetValue(CurrentLockStatusEditorProperty, value); }
		}

		/// <summary>
		/// CurrentForcedMarkedEditor
		/// </summary>
		public static readonly PropertyData CurrentForcedMarkedEditorProperty = RegisterProperty(
			"CurrentForcedMarkedEditor",
			typeof(IValueEditor<bool?>));

		/// <summary>
		/// Текущий редактор признака маркируемой группы
		/// </summary>
		public IValueEditor<bool?> CurrentForcedMarkedEditor
		{
			// Wraps the good's ForcedMarked value and SetForcedMarked, built the same way as the
			// lock status editor.
			get { return GetValue<IValueEditor<bool?>>(CurrentForcedMarkedEditorProperty); }
			private set { SetValue(CurrentForcedMarkedEditorProperty, value); }
		}

		/// <summary>
		/// CurrentWeightGoodsEditor
		/// </summary>
		public static readonly PropertyData CurrentWeightGoodsEditorProperty = RegisterProperty(
			"CurrentWeightGoodsEditor",
			typeof(IValueEditor<bool?>));

		/// <summary>
		/// Текущий редактор признака товара продаваемого на вес.
		/// </summary>
		public IValueEditor<bool?> CurrentWeightGoodsEditor
		{
			// Wraps the good's WeightGoods value and SetWeightGoods.
			get { return GetValue<IValueEditor<bool?>>(CurrentWeightGoodsEditorProperty); }
			private set { SetValue(CurrentWeightGoodsEditorProperty, value); }
		}

		/// <summary>
		/// CurrentUnifiedMinimalPriceEditor
		/// </summary>
		public static readonly PropertyData CurrentUnifiedMinimalPriceEditorProperty = RegisterProperty(
			"CurrentUnifiedMinimalPriceEditor",
			typeof(IPriceEditor));

		/// <summary>
		/// Текущий редактор единой минимальной цены.
		/// </summary>
		public IPriceEditor CurrentUnifiedMinimalPriceEditor
		{
			// Unlike the other editors, this one comes from the measurable editor factory and
			// writes through PriceSetter.
			get { return GetValue<IPriceEditor>(CurrentUnifiedMinimalPriceEditorProperty); }
			private set { SetValue(CurrentUnifiedMinimalPriceEditorProperty, value); }
		}


		/// <summary>
		/// CurrentIkpuCodeEditor
		/// </summary>
		public static readonly PropertyData CurrentIkpuCodeEditorProperty = RegisterProperty(
			"CurrentIkpuCodeEditor",
			typeof(IValueEditor<string>));

		/// <summary>
		/// Текущий редактор кода ИКПУ.
		/// </summary>
		public IValueEditor<string> CurrentIkpuCodeEditor
		{
			// A string editor bound to the good's IkpuCode value and SetIkpuCode.
			get { return GetValue<IValueEditor<string>>(CurrentIkpuCodeEditorProperty); }
			private set { SetValue(CurrentIkpuCodeEditorProperty, value); }
		}

		/// <summary>
		/// CurrentPackCodeEditor
		/// </summary>
		public static readonly PropertyData CurrentPackCodeEditorProperty = RegisterProperty(
			"CurrentPackCodeEditor",
			typeof(IValueEditor<string>));

		/// <summary>
		/// Текущий редактор кода упаковки.
		/// </summary>
		public IValueEditor<string> CurrentPackCodeEditor
		{
			// A string editor bound to the good's PackCode value and SetPackCode.
			get { return GetValue<IValueEditor<string>>(CurrentPackCodeEditorProperty); }
			private set { SetValue(CurrentPackCodeEditorProperty, value); }
		}

		/// <summary>
		/// CurrentOwnerCodeEditor
		/// </summary>
		public static readonly PropertyData CurrentOwnerCodeEditorProperty = RegisterProperty(
			"CurrentOwnerCodeEditor",
			typeof(IValueEditor<string>));

		/// <summary>
		/// Текущий редактор кода владельца.
		/// </summary>
		public IValueEditor<string> CurrentOwnerCodeEditor
		{
			// A string editor bound to the good's OwnerCode value and SetOwnerCode.
			get { return GetValue<IValueEditor<string>>(CurrentOwnerCodeEditorProperty); }
			private set { SetValue(CurrentOwnerCodeEditorProperty, value); }
		}

		/// <summary>
		/// CurrentKazakhGtinEditor
		/// </summary>
		public static readonly PropertyData CurrentKazakhGtinEditorProperty = RegisterProperty(
			"CurrentKazakhGtinEditor",
			typeof(IValueEditor<string>));

		/// <summary>
		/// Текущий редактор кода GTIN.
		/// </summary>
		public IValueEditor<string> CurrentKazakhGtinEditor
		{
			// A string editor bound to the good's KazakhGtin value and SetKazakhGtin.
			get { return GetValue<IValueEditor<string>>(CurrentKazakhGtinEditorProperty); }
			private set { SetValue(CurrentKazakhGtinEditorProperty, value); }
		}

		/// <summary>
		/// CurrentKazakhNtinEditor
		/// </summary>
		public static readonly PropertyData CurrentKazakhNtinEditorProperty = RegisterProperty(
			"CurrentKazakhNtinEditor",
			typeof(IValueEditor<string>));

		/// <summary>
		/// Текущий редактор кода NTIN.
		/// </summary>
		public IValueEditor<string> CurrentKazakhNtinEditor
		{
			// A string editor bound to the good's KazakhNtin value and SetKazakhNtin.
			get { return GetValue<IValueEditor<string>>(CurrentKazakhNtinEditorProperty); }
			private set { SetValue(CurrentKazakhNtinEditorProperty, value); }
		}

		/// <summary>
		/// CurrentBarCodeEditor
		/// </summary>
		public static readonly PropertyData CurrentBarCodeEditorProperty = RegisterProperty(
			"CurrentBarCodeEditor",
			typeof(IValueEditor<string>));

		/// <summary>
		/// Текущий редактор для ввода Штрих кодов
		/// </summary>
		public IValueEditor<string> CurrentBarCodeEditor
		{
			// Edits the good's barcodes as one line of text. On commit, ParceBarCodes splits the
			// line into separate codes.
			get { return GetValue<IValueEditor<string>>(CurrentBarCodeEditorProperty); }
			private set { SetValue(CurrentBarCodeEditorProperty, value); }
		}

		#endregion Конечные редакторы

		#region Команды

		/// <summary>
		/// OpenGoodHistory
		/// </summary>
		public ICommand OpenGoodHistory { get; private set; }

		/// <summary>
		/// RestoreRemovedGoods
		/// </summary>
		public ICommand RestoreRemovedGoods { get; private set; }

		#endregion Команды

		/// <summary>
		/// Коллекция с IValidationResultsHelper.
		/// </summary>
		public ObservableCollection<IValidationResultsHelper> GoodsValidation { get; private set; }

		/// <summary>
		/// Удалён ли выбранный элемент.
		/// </summary>
		public bool IsSelectedItemRemoved
		{
			// Computed on every read with no backing field, so its changes are announced by hand
			// from UpdateDeleteCommandDependencies and OnIsRemovedChanged. When no good is
			// selected, it reads as not removed.
			get { return SelectedItem != null && SelectedItem.IsRemoved.GetVal(); }
		}

		/// <summary>
		/// Открыто лм окно разных товаров.
		/// </summary>
		/// <returns> True - открыто. False - не открыто. </returns>
		public bool IsMiscControlOpen
		{
			get { return m_IsMiscControlOpen; }
			set
			{
				// The notification is raised on every set, even when the value does not change.
				m_IsMiscControlOpen = value;
				RaisePropertyChanged("IsMiscControlOpen");
			}
		}

		/// <summary>
		/// Регион - Россия
		/// </summary>
		public bool IsRussiaRegional
		{
			// Evaluated on each read from the licence region of m_GasKitInfo.
			// OnGasKitInfoWasUpdated raises the change so bindings re-read it after an update.
			get { return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Russia; }
		}

		/// <summary>
		/// Регион - Узбекистан
		/// </summary>
		public bool IsUzbekistanRegional
		{
			// Uses the same on-read comparison as the Russian flag, here against the Uzbekistan
			// region.
			get { return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Uzbekistan; }
		}

		/// <summary>
		/// Регион - Казахстан
		/// </summary>
		public bool IsKazakhstanRegional
		{
			// Uses the same on-read comparison, against the Kazakhstan region.
			get { return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Kazakhstan; }
		}

		/// <summary>
		/// Радиокнопки налогообложения
		/// </summary>
		public bool IsTaxSystemVisible
		{
			get
			{
				// True for the Russian region or for TLicenceBy, and false for any other region.
				// For example, a Kazakhstan licence gives false and hides the tax system choice.
				return m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Russia ||
						m_GasKitInfo.GetLicenceRegional == VelveTo.GasKitInfo.TLicenceRegional.TLicenceBy;
			}
		}

		/// <summary>
		/// Документ описи.
		/// </summary>
		public IGoodDescriptionDocument GoodDescriptionDocument
		{
			// Returns the generic ItemManager typed as the goods description document, so views
			// can bind to its goods-specific members.
			get { return ItemManager; }
		}

		/// <summary>
		/// Выделенный элемент
		/// </summary>
		public IGood SelectedGoods
		{
			// The same object as SelectedItem, exposed as IGood for bindings.
			get { return SelectedItem; }
		}

		/// <summary>
		/// ICanValue разрешения на редоктирование документа
		/// </summary>
		public IValue<bool> EditPermissionHasAccess
		{
			// Exposes the live access flag of the catalog edit permission inherited from the base
			// class. OnRestoreRemovedGoodsCanExecute reads the current Value of this same flag.
			get { return m_CatalogEditPermission.HasAccess; }
		}

		#endregion Свойства

		#region Конструкторы

		/// <summary>
		/// Конструктор.
		/// </summary>
		public GoodsDescriptionDocumentViewModel(
			IGoodsDescriptionDocumentScreen GoodsDescriptionDocumentScreen,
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
			IGasKitInfo GasKitInfo,
			ILog Log)
			: base(
				GoodsDescriptionDocumentScreen,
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
			// Kept typed as the goods screen so later code can reach its department, measure unit
			// and country lists without casting.
			m_GoodsDescriptionDocumentScreen = GoodsDescriptionDocumentScreen;
			// The `as` cast yields null when the screen's description list is of another type.
			// OnClosed tests for that before detaching.
			m_GoodDescriptionList = (GoodsDescriptionDocumentScreen.DescriptionList) as IGoodDescriptionList;
			m_GasKitInfo = GasKitInfo;
			// Stays false until OnInit finishes. This keeps UpdateDeleteCommandDependencies from
			// acting on the placeholder commands created below.
			m_InitedState = false;

			const string navigationTag = "OpenGoodHistory";
			// Until OnInit runs, the history command is a disabled placeholder whose invocation
			// only reports the forbidden result under GkEvents.Navigation_Open. This keeps the
			// property non-null for anything bound before initialisation.
			RegisterCommand(
				OpenGoodHistory = GkCommandFactory.CreateDisabledCommand(
					navigationTag,
					(Res) => OnForbiddenCommandExecuteWithoutParam(
						Res,
						GkEvents.Navigation_Open)));

			const string restoreTag = "RestoreRemovedGoods";
			// Uses the same placeholder pattern for restore, reporting under the restore event.
			// OnInit destroys both placeholders and registers working commands in their place.
			RegisterCommand(
				RestoreRemovedGoods = GkCommandFactory.CreateDisabledCommand(
					restoreTag,
					(Res) => OnForbiddenCommandExecuteWithoutParam(
						Res,
						GkEvents.Documents_Goods_Catalogs_RestoreRemovedItem)));

			// Each mapper wraps the elements of a screen list in selector objects. Registering it
			// as disposable ties its lifetime to this view model, and every selected good's editor
			// reuses the same mapper.
			RegisterDisposable(
				m_DepartmentMapper = new ObservableCollectionMapper<SelectorDepartmentData, IDepartmentData>(
					m_GoodsDescriptionDocumentScreen.DepartmentList.Items, Data => new SelectorDepartmentData(Data)));
			// Measure units are wrapped in the plain SelectorData type rather than a dedicated
			// selector class.
			RegisterDisposable(
				m_MeasureUnitMapper = new ObservableCollectionMapper<SelectorData, IMeasureUnitData>(
					m_GoodsDescriptionDocumentScreen.MeasureUnitList.Items, Data => new SelectorData(Data)));
			// Countries are wrapped in SelectorCountryData, which feeds CurrentCountryEditor.
			RegisterDisposable(
				m_CountryMapper = new ObservableCollectionMapper<SelectorCountryData, ICountryData>(
					m_GoodsDescriptionDocumentScreen.CountryList.Items, Data => new SelectorCountryData(Data)));

			// Subscribed here and removed in OnClosed. The handler only re-raises the
			// region-dependent properties.
			m_GasKitInfo.Updated += OnGasKitInfoWasUpdated;
		}

		#endregion Конструкторы

		#region Метод Closed

		/// <summary>
		/// Закрыть окно.
		/// </summary>
		/// <param name="Result">Значение.</param>
		protected override void OnClosed(bool? Result)
		{
			// This is null when the constructor's cast failed. Otherwise the list drops its
			// reference to this view model, undoing OnInit's SetDocumentViewModel(this).
			if (m_GoodDescriptionList != null)
			{
				m_GoodDescriptionList.SetDocumentViewModel(null);
			}

			if (m_GasKitInfo != null)
			{
				// Without this step, m_GasKitInfo would keep a reference to this view model
				// through the handler and keep calling it after close.
				m_GasKitInfo.Updated -= OnGasKitInfoWasUpdated;
			}

			// The base close runs last, after this class's own detach steps.
			base.OnClosed(Result);
		}

		/// <summary>
		/// Обработка события на обновление данных из сервера
		/// </summary>
		/// <param name="Sender">Объект отправитель события</param>
		/// <param name="E">Аргументы</param>
		private void OnGasKitInfoWasUpdated(object Sender, EventArgs E)
		{
			// All four region properties are computed from m_GasKitInfo on read, so raising their
			// names is enough for bindings to pick up a new region.
			RaisePropertyChanged("IsRussiaRegional");
			RaisePropertyChanged("IsTaxSystemVisible");
			RaisePropertyChanged("IsUzbekistanRegional");
			RaisePropertyChanged("IsKazakhstanRegional");
		}

		#endregion Метод Closed

		#region Методы для Документа

		/// <summary>
		/// Создать новый документ описи.
		/// </summary>
		/// <param name="DocId"> Id документа. </param>
		/// <returns> Результат создания. </returns>
		protected override Result CreateNewDescriptionDocument(out Id<CDocument> DocId)
		{
			// The department for the new document is read from the screen. The description list
			// then creates the document and fills DocId.
			Id<CDepartment> targetDepartmentId = m_GoodsDescriptionDocumentScreen.CreateNewGoodsDocumentTargetDepartmentId;
			return m_GoodDescriptionList.CreateNewGoodsDocument(targetDepartmentId, out DocId);
		}

		/// <summary>
		/// Обработчик события, когда вью модель инициализирована.
		/// </summary>
		protected override void OnInit()
		{
			// Registers this view model with the description list; OnClosed later clears it by
			// passing null.
			m_GoodDescriptionList.SetDocumentViewModel(this);
			const string navigationTag = "OpenGoodsHistory";
			// The constructor's placeholder commands are destroyed first, so their registrations
			// do not linger beside the replacements.
			DestroyCommand(OpenGoodHistory);
			DestroyCommand(RestoreRemovedGoods);
			// The working history command needs a selected good and re-evaluates whenever
			// SelectedItem changes. When forbidden, it reports under
			// GkEvents.GoodsCatalog_OpenGoodHistory, and its status message is built at Blocking
			// severity.
			RegisterCommand(
				OpenGoodHistory = GkCommandFactory
					.CreateCommand(OnOpenGoodHistoryExecute, navigationTag)
					.CanExecute(OnOpenGoodHistoryCanExecute,
							(Res) => OnForbiddenCommandExecuteWithoutParam(
							Res,
							GkEvents.GoodsCatalog_OpenGoodHistory),
							Depends()
								.On(this, x => x.SelectedItem))
					.WithStatus(
					Result =>
						new MessageData<GkEvents>(
							SeverityLevels.Blocking,
							GkEvents.GoodsCatalog_OpenGoodHistory,
							Result))
					.Build());

			const string restoreTag = "RestoreRemovedGoods";
			// Restore is asynchronous. Its factory lambda wraps whatever SelectedItem is when it
			// is called into a RemoveItemCommandData, and both the can-execute check and
			// OnRestoreRemovedGoodsExecute receive that data.
			RegisterCommand(
				RestoreRemovedGoods = GkCommandFactory
					.CreateAsyncCommand<
						DescriptionDocumentViewModel<
							COfficeGood,
							IGoodDescriptionDocument,
							IGood,
							GoodsDescriptionDocumentItemData>.RemoveItemCommandData>(
					() => new RemoveItemCommandData(SelectedItem),
					OnRestoreRemovedGoodsExecute,
					restoreTag)
				.CanExecute(
					OnRestoreRemovedGoodsCanExecute,
					(Param, Result) => OnForbiddenCommandExecuteWithParam(
						Param,
						Result,
						GkEvents.Documents_Goods_Catalogs_RestoreRemovedItem))
				.WithStatus(
					Result => new MessageData<GkEvents>(
						SeverityLevels.Blocking,
						GkEvents.Documents_Goods_Catalogs_RestoreRemovedItem,
						Result))
				.Build());

			// The command properties are plain auto-properties, so their replacement must be
			// announced by name for bindings to pick up the new objects.
			RaisePropertyChanged("OpenGoodHistory");
			RaisePropertyChanged("RestoreRemovedGoods");
			// Opens the card on the first good with validation errors. With no such good, or no
			// goods at all, the selection becomes null.
			Items.Selected = FirstItemWithValidationErrors(Items.Available);
			// Only from this point may UpdateDeleteCommandDependencies act. It is called at once
			// to bind remove and restore to the selection just made.
			m_InitedState = true;
			UpdateDeleteCommandDependencies();
		}

		/// <summary>
		/// Получить КП для рехолда документа.
		/// </summary>
		/// <returns> КП для рехолда документа. </returns>
		protected override TAccessPermissions GetDocumentReholdPermissionKind()
		{
			// Goods documents use TGoodsAgent as the permission kind for reholding.
			return TAccessPermissions.TGoodsAgent;
		}

		/// <summary>
		/// Получить КП для редактирования документа.
		/// </summary>
		/// <returns> КП для редактирования документа. </returns>
		protected override TAccessPermissions GetDocumentEditPermissionKind()
		{
			// Goods documents use TGoodsManager as the permission kind for editing.
			return TAccessPermissions.TGoodsManager;
		}

		/// <summary>
		/// Добавить элементы валидации.
		/// </summary>
		/// <param name="Helper"> Объект для сбора результатов. </param>
		/// <param name="ItemData"> Обертка элемента документа. </param>
		protected override void AddValidationItems(IValidationResultsHelper Helper, GoodsDescriptionDocumentItemData ItemData)
		{
			// Registers each validatable value of the good with the helper. The name comes from
			// the wrapper's AdjustedName rather than from the good itself, and BarCodes is added
			// as a whole collection.
			Helper.Add(ItemData.DescriptionDocumentItem.Code);
			Helper.Add(ItemData.AdjustedName);
			Helper.Add(ItemData.DescriptionDocumentItem.Department);
			Helper.Add(ItemData.DescriptionDocumentItem.Country);
			Helper.Add(ItemData.DescriptionDocumentItem.MeasureUnit);
			Helper.Add(ItemData.DescriptionDocumentItem.LockStatus);
			Helper.Add(ItemData.DescriptionDocumentItem.ForcedMarked);
			Helper.Add(ItemData.DescriptionDocumentItem.WeightGoods);
			Helper.Add(ItemData.DescriptionDocumentItem.UnifiedMinimalPrice);
			Helper.Add(ItemData.DescriptionDocumentItem.IkpuCode);
			Helper.Add(ItemData.DescriptionDocumentItem.PackCode);
			Helper.Add(ItemData.DescriptionDocumentItem.OwnerCode);
			Helper.Add(ItemData.DescriptionDocumentItem.KazakhGtin);
			Helper.Add(ItemData.DescriptionDocumentItem.KazakhNtin);
			Helper.Add(ItemData.DescriptionDocumentItem.BarCodes);
		}

		/// <summary>
		/// Первый элемент, у которого есть ошибки валидации
		/// </summary>
		/// <returns>GoodsDescriptionDocumentItemData</returns>
		private GoodsDescriptionDocumentItemData FirstItemWithValidationErrors(
			ObservableCollection<GoodsDescriptionDocumentItemData> Available)
		{
			// A linear scan in collection order, where the first good for which any checked value
			// reports an error wins. For example, with goods A (no errors), B (KazakhGtin error)
			// and C (Code error), B is returned.
			for (var i = 0; i < Available.Count; i++)
			{
				var good = Available[i].DescriptionDocumentItem;
				// Checks the good's own values, not the wrapper's AdjustedName. For barcodes, a
				// single failing code is enough.
				if (good.Code.HasValidationError() ||
					good.Department.HasValidationError() ||
					good.Country.HasValidationError() ||
					good.MeasureUnit.HasValidationError() ||
					good.LockStatus.HasValidationError() ||
					good.ForcedMarked.HasValidationError() ||
					good.WeightGoods.HasValidationError() ||
					good.UnifiedMinimalPrice.HasValidationError() ||
					good.IkpuCode.HasValidationError() ||
					good.PackCode.HasValidationError() ||
					good.OwnerCode.HasValidationError() ||
					good.KazakhGtin.HasValidationError() ||
					good.KazakhNtin.HasValidationError() ||
					good.BarCodes.Any(BarCode => BarCode.HasValidationError()))
				{
					return Available[i];
				}
			}

			// Reached on an empty collection or when no good has an error; OnInit then leaves
			// nothing selected.
			return null;
		}

		#region Для команд

		/// <summary>
		/// Метод выполняемый для команды OpenGoodHistory.
		/// </summary>
		private Result OnOpenGoodHistoryExecute()
		{
			// The selected good's code is turned into an id and passed, together with the goods
			// screen's goods list, to the history screen, whose result becomes the command's
			// result.
			var screen = DescriptionDocumentScreen as IGoodsDescriptionDocumentScreen;
			return screen.OpenGoodHistoryScreen(SelectedItem.Code.GetVal().ToId(), screen.GoodsList);
		}

		/// <summary>
		/// Метод выполняемый для проверки возможности выполнения команды OpenGoodHistory.
		/// </summary>
		private Result OnOpenGoodHistoryCanExecute()
		{
			// The only condition is a selected good; otherwise a fixed error code is returned for
			// the forbidden handler to report.
			return SelectedItem != null ? (Result)ResCode.CODE_CORRECT : (Result)unchecked((ResCode)0xE4020036);
		}

		/// <summary>
		/// Метод выполняемый для команды RestoreRemovedGoods.
		/// </summary>
		private Result OnRestoreRemovedGoodsExecute(RemoveItemCommandData Data)
		{
			// The id captured in the command data is tested with its own `!` operator. When that
			// test fails, nothing is restored and an error code is returned.
			if (!Data.SelectedItemId)
			{
				return (Result)unchecked((ResCode)0xE402004C);
			}

			// Restoring is delegated to the document, whose result is passed back unchanged.
			return ItemManager.RestoreRemovedGoods(Data.SelectedItemId);
		}

		/// <summary>
		/// Метод выполняемый для проверки возможности выполнения команды RestoreRemovedGoods.
		/// </summary>
		private Result OnRestoreRemovedGoodsCanExecute(RemoveItemCommandData Data)
		{
			// Checks run in a fixed order, and the first failure decides the returned code: edit
			// permission, a present document, editing begun, IsDocumentMine, then a selected good
			// that is actually removed. For example, with all of the first four met but the
			// selected good not removed, the last check's code is returned. The removed check
			// reads SelectedItem directly, not the good held in Data.
			if (!m_CatalogEditPermission.HasAccess.Value) return (Result)unchecked((ResCode)0xE402000E);

			if (ItemManager == null)
			{
				return (Result)unchecked((ResCode)0xE4020036);
			}

			if (!ItemManager.IsEditingBegun.GetVal())
			{
				return (Result)unchecked((ResCode)0xE4020063);
			}

			if (!ItemManager.IsDocumentMine.GetVal())
			{
				return (Result)unchecked((ResCode)0xE4020062);
			}

			if (SelectedItem == null || !SelectedItem.IsRemoved.GetVal())
			{
				return (Result)unchecked((ResCode)0xE4010004);
			}

			// Every check passed, so the command may run.
			return ResCode.CODE_CORRECT;
		}

		#endregion Для команд

		/// <summary>
		/// Обновляет выражения для команды удаления в документе согласно текущей модели
		/// </summary>
		protected internal override void UpdateDeleteCommandDependencies()
		{
			// Returns early before OnInit sets m_InitedState, since until then RestoreRemovedGoods
			// is the placeholder that OnInit destroys.
			if (!m_InitedState)
			{
				return;
			}

			// With no selection there is no good to watch. Both commands then depend only on the
			// document state, the permission and SelectedItem itself.
			if (SelectedItem == null)
			{
				RemoveItem.UpdateCanExecuteDepends(
					Depends()
						.On(ItemManager.IsEditingBegun)
						.On(ItemManager.IsDocumentMine)
						.On(m_CatalogEditPermission.HasAccess)
						.On(this, x => x.SelectedItem));

				RestoreRemovedGoods.UpdateCanExecuteDepends(
					Depends()
						.On(ItemManager.IsEditingBegun)
						.On(ItemManager.IsDocumentMine)
						.On(m_CatalogEditPermission.HasAccess)
						.On(this, x => x.SelectedItem));

				// The previous good's listener is disposed and cleared, so a removed-flag change
				// on that good can no longer reach this view model.
				if (m_IsRemovedListener != null)
				{
					DestroyDisposable(m_IsRemovedListener);
				}

				m_IsRemovedListener = null;
			}
			else
			{
				// With a good selected, remove also re-evaluates on that good's CanRemove, and
				// restore on its IsRemoved. The buttons thus follow the good's state without
				// needing a selection change.
				RemoveItem.UpdateCanExecuteDepends(
					Depends()
						.On(ItemManager.IsEditingBegun)
						.On(ItemManager.IsDocumentMine)
						.On(m_CatalogEditPermission.HasAccess)
						.On(this, x => x.SelectedItem)
						.On(SelectedItem, x => x.CanRemove));

				RestoreRemovedGoods.UpdateCanExecuteDepends(
					Depends()
						.On(ItemManager.IsEditingBegun)
						.On(ItemManager.IsDocumentMine)
						.On(m_CatalogEditPermission.HasAccess)
						.On(this, x => x.SelectedItem)
						.On(SelectedItem, x => x.IsRemoved));

				// The old listener is disposed before a new one is made, so only one listener
				// exists at a time and it watches only the current good.
				if (m_IsRemovedListener != null)
				{
					DestroyDisposable(m_IsRemovedListener);
				}

				// The new listener watches SelectedItem.IsRemoved and calls OnIsRemovedChanged.
				// Because it is registered as disposable, it is also released together with the
				// view model.
				RegisterDisposable(
					m_IsRemovedListener = new EventsListener(
						null,
						Depends().On(SelectedItem.IsRemoved)));
				m_IsRemovedListener.EventRaised += (S, E) => OnIsRemovedChanged();
			}

			// Raised on every path that passes the init check, since the selection or its removed
			// flag may have changed.
			RaisePropertyChanged("IsSelectedItemRemoved");
		}

		/// <summary>
		/// Реагирует на измение признака Удален из базы
		/// </summary>
		private void OnIsRemovedChanged()
		{
			// Announces the computed flag, then rebuilds the command dependencies and the listener
			// for the current good.
			RaisePropertyChanged("IsSelectedItemRemoved");
			UpdateDeleteCommandDependencies();
		}

		/// <summary>
		/// Получить обертку элемента документа.
		/// </summary>
		/// <param name="Item"> Элемент документа. </param>
		/// <returns> Обертку элемента документа. </returns>
		protected override GoodsDescriptionDocumentItemData GetItemData(IGood Item)
		{
			// The goods screen's country, department and measure unit lists are handed to each
			// wrapper, together with the document and the log.
			var DocVm = DescriptionDocumentScreen as IGoodsDescriptionDocumentScreen;

			return new GoodsDescriptionDocumentItemData(Item, ItemManager, DocVm.CountryList, DocVm.DepartmentList, DocVm.MeasureUnitList, Log);
		}

		/// <summary>
		/// Обновить состояние редакторов, в зависимости от текущего Item.
		/// </summary>
		/// <param name="Item"> Текущий Item. </param>
		protected override void UpdateItemEditors(IGood Item)
		{
			// The department converter turns a selected wrapper into an office department id, with
			// a null selection mapped to Id<COfficeDepartment>.Invalid. The choice is written
			// through Item.SetDepartment under the SetDepartment tag.
			CurrentDepartmentEditor = ItemsCollectionViewFactory
									.Create(m_DepartmentMapper, Item.Department,
											(Dep) => Dep == null ? Id<COfficeDepartment>.Invalid : Dep.Id.ConvertTo<CDepartment, COfficeDepartment>(),
											Item.SetDepartment, "SetDepartment")
									.Async()
									.WithFallBackSupport()
									.Build();

			// Country and measure unit map a null selection to the default id rather than to an
			// Invalid constant.
			CurrentCountryEditor = ItemsCollectionViewFactory
									.Create(m_CountryMapper, Item.Country,
											(Country) => Country != null ? Country.Id : default(Id<COfficeCountry>),
											Item.SetCountry, "SetCountry")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentMeasureUnitEditor = ItemsCollectionViewFactory
									.Create(m_MeasureUnitMapper, Item.MeasureUnit,
											(MeasureUnit) => MeasureUnit != null ? MeasureUnit.Id : default(Id<COfficeMeasureUnit>),
											Item.SetMeasureUnit, "SetMeasureUnit")
									.Async()
									.WithFallBackSupport()
									.Build();

			// The tax system choices depend on the licence region at build time. A null choice
			// maps to Num<CFnsTaxSystem>.Invalid and any other to a Num of the enum's integer
			// value; for example, an enum value of 2 becomes new Num<CFnsTaxSystem>(2).
			CurrentTaxSystemEditor = ItemsCollectionViewFactory
									.Create(DescriptionDocumentTaxSystemsHelper.GetAvailableTaxSystems(m_GasKitInfo.GetLicenceRegional), Item.TaxSystem,
											(TaxSystem) => TaxSystem == null ? Num<CFnsTaxSystem>.Invalid : new Num<CFnsTaxSystem>((int)TaxSystem),
											Item.SetTaxSystem, "SetTaxSystem")
									.Async()
									.WithFallBackSupport()
									.Build();


			// Uses the same conversion for the sell item type: null maps to
			// Num<CFnsItemType>.Invalid, and every enum value is offered alongside null.
			CurrentSellItemTypeEditor = ItemsCollectionViewFactory
									.Create(EnumItemsListGenerator.GetNullableItems<TFnsSellItemTypes>(), Item.SellItemType,
											(SellItemType) => SellItemType == null ? Num<CFnsItemType>.Invalid : new Num<CFnsItemType>((int)SellItemType),
											Item.SetSellItemType, "SetSellItemType")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentMeasureUnitEditor = ItemsCollectionViewFactory
					.Create(m_MeasureUnitMapper, Item.MeasureUnit,
							(MeasureUnit) => MeasureUnit != null ? MeasureUnit.Id : default(Id<COfficeMeasureUnit>),
							Item.SetMeasureUnit, "SetMeasureUnit")
					.Async()
					.WithFallBackSupport()
					.Build();

			// The flag editors pass the good's value and setter straight through, each under its
			// own tag name.
			CurrentLockStatusEditor = ValueEditorFactory
									.Create(Item.LockStatus, Item.SetLockStatus, "Good_SetLockStatus")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentForcedMarkedEditor = ValueEditorFactory
									.Create(Item.ForcedMarked, Item.SetForcedMarked, "Good_SetForcedMarked")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentWeightGoodsEditor = ValueEditorFactory
									.Create(Item.WeightGoods, Item.SetWeightGoods, "Good_SetWeightGoods")
									.Async()
									.WithFallBackSupport()
									.Build();

			// The price editor takes the good's UnifiedMinimalPrice and writes through PriceSetter
			// bound to this Item. It does not use the async and fallback steps that the other
			// editors use.
			CurrentUnifiedMinimalPriceEditor = MeasurableEditorFactory.Create(
									Item.UnifiedMinimalPrice,
									(Data) => PriceSetter(Item, Data),
									"Good_SetUnifiedMinimalPrice");

			// The code editors (IKPU, pack, owner, GTIN, NTIN) follow the same value-and-setter
			// pattern as the flag editors.
			CurrentIkpuCodeEditor = ValueEditorFactory
									.Create(Item.IkpuCode, Item.SetIkpuCode, "Good_SetIkpuCode")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentPackCodeEditor = ValueEditorFactory
									.Create(Item.PackCode, Item.SetPackCode, "Good_SetPackCode")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentOwnerCodeEditor = ValueEditorFactory
									.Create(Item.OwnerCode, Item.SetOwnerCode, "Good_SetOwnerCode")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentKazakhGtinEditor = ValueEditorFactory
									.Create(Item.KazakhGtin, Item.SetKazakhGtin, "Good_SetKazakhGtin")
									.Async()
									.WithFallBackSupport()
									.Build();

			CurrentKazakhNtinEditor = ValueEditorFactory
									.Create(Item.KazakhNtin, Item.SetKazakhNtin, "Good_SetKazakhNtin")
									.Async()
									.WithFallBackSupport()
									.Build();

			// Edits Item.BarCode as a single string but commits through SetBarCodes, which splits
			// it into a list before writing.
			CurrentBarCodeEditor = ValueEditorFactory
									.Create(Item.BarCode, Line => SetBarCodes(Line, Item), "SetBarCodes")
									.Async()
									.WithFallBackSupport()
									.Build();
		}

		/// <summary>
		/// Очистить состояние редакторов.
		/// </summary>
		protected override void ClearItemEditors()
		{
			// Drops every per-good editor, so no binding keeps editing a good that is no longer
			// selected.
			CurrentCountryEditor = null;
			CurrentDepartmentEditor = null;
			CurrentMeasureUnitEditor = null;
			CurrentLockStatusEditor = null;
			CurrentForcedMarkedEditor = null;
			CurrentWeightGoodsEditor = null;
			CurrentBarCodeEditor = null;
			CurrentSellItemTypeEditor = null;
			CurrentTaxSystemEditor = null;
			CurrentUnifiedMinimalPriceEditor = null;
			CurrentIkpuCodeEditor = null;
			CurrentPackCodeEditor = null;
			CurrentOwnerCodeEditor = null;
			CurrentKazakhGtinEditor = null;
			CurrentKazakhNtinEditor = null;
		}

		/// <summary>
		/// Получить элементы, которые будут проверяться.
		/// </summary>
		/// <returns> Коллекция обертнутых элементов документа. </returns>
		protected override ObservableCollection<GoodsDescriptionDocumentItemData> GetItemsToValidate()
		{
			// Builds a view of the filtered wrappers whose good's id appears in the document's
			// ItemsWithErrors, matched by id equality. The mapping is registered as disposable,
			// and its Items collection is what gets validated.
			RegisterDisposable(
				m_ItemsWithErrorsMapper = ItemsCollectionMappingFactory<GoodsDescriptionDocumentItemData, Id<CMisc>>.CreateUniq(
					m_FilteredDataItems,
					ItemManager.ItemsWithErrors,
					(Data, Id) => Data.DescriptionDocumentItem.Id == Id));

			return m_ItemsWithErrorsMapper.Items;
		}

		/// <summary>
		/// Получить кодовое имя элемента карточки.
		/// </summary>
		/// <returns>Код сообщения.</returns>
		protected override UIMessages GetCodeName()
		{
			// Goods report UIMessages.Article as their code name.
			return UIMessages.Article;
		}

		/// <summary>
		/// Сеттер единой минимальной цены
		/// </summary>
		/// <returns>результат установки</returns>
		private Result PriceSetter(IGood Item, MeasureData<IPrice> MeasureData)
		{
			// Adapts the measurable editor's callback to IGood.SetUnifiedMinimalPrice, passing its
			// result back unchanged.
			return Item.SetUnifiedMinimalPrice(MeasureData);
		}

		/// <summary>
		/// Parses the edited line and hands the resulting codes to the good as a whole list.
		/// </summary>
		private Result SetBarCodes(string BarCodesLine, IGood Good)
		{
			return Good.SetBarCodesList(ParceBarCodes(BarCodesLine));
		}

		private IList<string> ParceBarCodes(string Line)
		{
			// The pattern \w+ takes each run of letters, digits and underscores as one code, so
			// any other character separates codes. For example, "4601234567890, 4601234567891;x_1"
			// yields 4601234567890, 4601234567891 and x_1, and an empty line yields an empty list.
			var regex = new Regex(@"\w+");
			// Codes keep the order in which they appear in the line, and duplicates are not
			// removed.
			return regex.Matches(Line).Cast<Match>().Select(match => match.Value).ToList();
		}

		#endregion Методы для Документа
	}
}
