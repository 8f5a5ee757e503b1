namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;

using System;
using System.Collections.Generic;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo;
using VelveTo.AccessManager;
using VelveTo.Configurator;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.Helpers;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.GkStatus;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsBaseControls.ValidationNavigationService;

/// <summary>
/// RePrice document item editor screen view model.
/// </summary>
public class RePriceGoodDocumentEditorScreenViewModel :
	GoodDocumentEditorWithDateViewModel<
	IRePriceGoodDocument,
	IRePriceGoodDocumentItem,
	RePriceGoodDocumentItemData>
{
	/// <summary>
	/// Помощник работы с валютой.
	/// </summary>
	private readonly CurrencyHelperThreadSafe m_CurrencyHelper;

	/// <summary>
	/// Значение языка (без потокобезопасности).
	/// </summary>
	private TGkLanguage m_LangValue;

	#region Properties
	/// <summary>
	/// Список языков для ComboBox.
	/// </summary>
	public IItemsCollectionView<TGkLanguage?> Languages { get; private set; }

	/// <summary>
	/// Дата.
	/// </summary>
	public IValueEditor<DateTime?> Date { get; private set; }
	#endregion

	#region Current Item Editors
	/// <summary>
	/// Редактор текущей цены (розничной).
	/// </summary>
	public static readonly PropertyData CurrentPriceEditorProperty = RegisterProperty("CurrentPriceEditor", typeof(IPriceEditor), null);

	/// <summary>
	/// Редактор текущей цены (розничной).
	/// </summary>
	public IPriceEditor CurrentPriceEditor
	{
		get { return GetValue<IPriceEditor>(CurrentPriceEditorProperty); }
		private set { SetValue(CurrentPriceEditorProperty, value); }
	}

	#endregion

	/// <summary>
	/// Создание модели представления.
	/// </summary>
	public RePriceGoodDocumentEditorScreenViewModel(
		IRePriceGoodDocumentEditorScreen Screen,
		IDBaseGoodsManager DBaseGoodsManager,
		IUserRightsManager UserRightsManager,
		IDocumentPrintFormsManager DocumentPrintFormsManager,
		ISystemInfo SystemInfo,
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
		IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
		ILog Log)
	:
	base(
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
		RegisterDisposable(m_CurrencyHelper =
			new CurrencyHelperThreadSafe(SystemInfo));

		Languages = AsyncItemsCollectionViewFactory
			.Create(
				GetEnumLanguages(),
				CurLanguage,
				Item => Item,
				param => SetLanguageDispatcher(param),
				"RePriceGoodDocumentEditorScreen_SetLanguage")
				.Async()
			.Build();

		// Первоначальная инициализация языка по умолчанию.
		m_CurLanguage.UpdateValue(DetermineInitLang(SystemInfo), true, true);
	}

	#region Overrides

	/// <summary>
	/// Выполнить печать документа.
	/// </summary>
	protected override Result OnPrintDocumentExecute()
	{
		return ResCode.Ok;
	}

	/// <summary>
	/// Получить дополнительные команды.
	/// </summary>
	protected override IList<AdditionalCommandWrapper>
		GetAdditionalPrintFormCommands()
	{
		var retVal = new List<AdditionalCommandWrapper>();

		AddPrintCommand(retVal, DocumentPrintForms.DocReprice);
		AddPrintCommand(retVal, DocumentPrintForms.DocTickets);
		AddPrintCommand(retVal, DocumentPrintForms.DocTicketsSmall);
		AddPrintCommand(retVal, DocumentPrintForms.DocPriceOrder);
		AddPrintCommand(retVal, DocumentPrintForms.DocPriceList);

		return retVal;
	}

	/// <summary>
	/// Какие права нужны для закрытия (hold) документа.
	/// </summary>
	protected override TAccessPermissions GetDocumentReholdPermissionKind() =>
		TAccessPermissions.GoodRePriceDocumentsReholding;

	/// <summary>
	/// Какие права нужны для редактирования документа.
	/// </summary>
	protected override TAccessPermissions GetDocumentEditPermissionKind() =>
		TAccessPermissions.GoodRePriceDocumentsCanEdit;

	/// <summary>
	/// Override to set up your properties and events.
	/// </summary>
	protected override void OnInit()
	{
		//Data/Номер документа можно редактировать только на этапе его создания.
		//Поэтому для него есть отдельный редактор, который работает с отдельным признаком (IsNew).
		//С остальными полями все в порядке - они могут обновить ранее заблокированную модель,
		//так как выводятся не на дочерних экранах, а на родительском.

		Date = ValueEditorFactory.Create(
			GoodDocument.OrderDate,
			GoodDocument.SetDate, "RpriceGoodDocumentItem_SetDate")
		.Async()
		.Build();

		RaisePropertyChanged(nameof(Date));
	}

	/// <summary>
	/// Признак того, что документ использует услуги.
	/// </summary>
	protected override bool DocumentWithServices() => true;

	/// <summary>
	/// Обернуть строку документа в модель представления.
	/// </summary>
	protected override RePriceGoodDocumentItemData GetItemData(
		IGoodDocumentItem Item)
	{
		var item = Item as IRePriceGoodDocumentItem;
		return new(item, GoodsList, m_Log);
	}

	/// <summary>
	/// Обновить редакторы текущего элемента документа.
	/// </summary>
	protected override void UpdateDocumentItemEditors(
		IRePriceGoodDocumentItem Item)
	{
		CurrentPriceEditor = MeasurableEditorFactory
			.Create(
				Item.NewRetailPrice,
				Data => PriceSetter(Item, Data),
				"RePriceGoodDocumentItem_SetNewRetailPrice");
	}

	/// <summary>
	/// Очистить редакторы текущего элемента документа.
	/// </summary>
	protected override void ClearDocumentItemEditors()
	{
		CurrentPriceEditor = null;
	}

	/// <summary>
	/// Добавить необходимые поля для валидации.
	/// </summary>
	protected override void AddValidationItems(
		IValidationResultsHelper Helper, RePriceGoodDocumentItemData Item)
	{
		Helper.Add(
			Item.GoodsName,
			Item.GoodDocumentItem.NewRetailPrice);
	}

	/// <summary>
	/// Сет цены.
	/// </summary>
	private Result PriceSetter(IRePriceGoodDocumentItem Item, MeasureData<IPrice> MeasureData)
	{
		return Item.SetNewRetailPrice(MeasureData);
	}
	#endregion Overrides

	#region Private

	/// <summary>
	/// Язык.
	/// </summary>
	private readonly ValidatableValue<TGkLanguage?> m_CurLanguage = new();

	/// <summary>
	/// Получить язык ThreadSafe.
	/// </summary>
	private IValidatableValue<TGkLanguage?> CurLanguage => m_CurLanguage;

	/// <summary>
	/// Установить язык.
	/// </summary>
	private Result SetLanguageDispatcher(TGkLanguage? Lang)
	{
		if(Lang == null)
			return ResCode.InvalidParams;

		m_LangValue = (TGkLanguage)Lang;
		m_DispatcherService.BeginInvoke(() => DoSetLanguage());
		
		return ResCode.Ok;
	}

	/// <summary>
	/// Установить язык.
	/// </summary>
	private Result DoSetLanguage()
	{
		//Просто обновляем.
		m_CurLanguage.UpdateValue(m_LangValue, true, true);

		//Выборочно пытаемся обновить бумаги.
		SetLangToDocProntForm(m_LangValue, DocumentPrintForms.DocTickets);
		SetLangToDocProntForm(m_LangValue, DocumentPrintForms.DocTicketsSmall);

		return ResCode.Ok;
	}

	/// <summary>
	/// Получить список перечислений.
	/// </summary>
	private IList<TGkLanguage?> GetEnumLanguages() =>
		new List<TGkLanguage?>
		{
			TGkLanguage.LTRussian,
			TGkLanguage.LTKazakh,
			TGkLanguage.LTUzbek,
			TGkLanguage.LTGeorgia,
			TGkLanguage.LTEnglish
		};


	/// <summary>
	/// Определить инициализационный язык.
	/// </summary>
	private TGkLanguage DetermineInitLang(ISystemInfo SystemInfo)
	{
		//Пытаемся определить язык для ценника.
		var foundForm = m_DocumentPrintFormsManager
			.FindForm(DocumentPrintForms.DocTickets);

		if(foundForm != null)
			return ConvLangCodeToGkLang(foundForm.PrintLangCode);
		
		return SystemInfo.SystemLaguage;
	}

	/// <summary>
	/// Установить язык в бумагах.
	/// </summary>
	private void SetLangToDocProntForm(
		TGkLanguage Lang, DocumentPrintForms Form)
	{
		var foundForm = m_DocumentPrintFormsManager
			.FindForm(Form);

		if(foundForm != null)
			foundForm.PrintLangCode = ConvGkLangToLangCode(Lang);
	}

	/// <summary>
	/// Конвертация.
	/// </summary>
	private TGkLanguage ConvLangCodeToGkLang(string Lang) =>
		Lang switch
		{
			"ru" or "RU" => TGkLanguage.LTRussian,
			"en" or "EN" => TGkLanguage.LTEnglish,
			"kk" or "KK" => TGkLanguage.LTKazakh,
			"uz" or "UZ" => TGkLanguage.LTUzbek,
			"ka" or "KA" => TGkLanguage.LTGeorgia,
			_ => TGkLanguage.LTRussian
		};

	/// <summary>
	/// Конвертация.
	/// </summary>
	private string ConvGkLangToLangCode(TGkLanguage Lang) =>
		Lang switch
		{
			TGkLanguage.LTRussian => "ru",
			TGkLanguage.LTEnglish => "en",
			TGkLanguage.LTKazakh => "kk",
			TGkLanguage.LTUzbek => "uz",
			TGkLanguage.LTGeorgia => "ka",
			_ => "ru", //unknown
		};

	#endregion Private
}
