namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.AccessManager;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsBaseControls.ValidationNavigationService;

/// <summary>
/// Return document item editor screen view model.
/// </summary>
public class ReturnGoodDocumentEditorScreenViewModel :
	GoodDocumentEditorWithDateViewModel<
		IReturnGoodDocument,
		IReturnGoodDocumentItem,
		ReturnGoodDocumentItemData>
{
	#region Properties
	/// <summary>
	/// Выбранный получатель.
	/// </summary>
	public IItemsCollectionView<INodeData> Destination { get; private set; }

	/// <summary>
	/// Дата.
	/// </summary>
	public IValueEditor<DateTime?> Date { get; private set; }
	#endregion

	#region Current Item Editors
	/// <summary>
	/// Редактор количества.
	/// </summary>
	public static readonly PropertyData CurrentAmountEditorProperty =
		RegisterProperty("CurrentAmountEditor",
			typeof(IQuantityEditor), null);


	/// <summary>
	/// Редактор количества.
	/// </summary>
	public IQuantityEditor CurrentAmountEditor
	{
		get { return GetValue<IQuantityEditor>(CurrentAmountEditorProperty); }
		private set { SetValue(CurrentAmountEditorProperty, value); }
	}
	#endregion

	/// <summary>
	/// Список узлов (без текущей станции).
	/// </summary>
	private readonly ObservableCollection<INodeData> m_Nodes;

	/// <summary>
	/// Create view model.
	/// </summary>
	public ReturnGoodDocumentEditorScreenViewModel(
		IReturnGoodDocumentEditorScreen Screen,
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
		// Проверка аргументов.
		Argument.IsNotNull("NodesDictionary", NodeList);

		// Получить список узлов без текущей станции.
		m_Nodes = GetNodesWithoutCurrentStation(NodeList.Items, 
			DBaseGoodsManager.StationNumber, TNodeTypes.Sale);
		RegisterDisposable(m_Nodes as IDisposable);
	}

	#region Overrides

	/// <summary>
	/// Печать документа: формы печатаются командами из GetAdditionalPrintFormCommands.
	/// </summary>
	protected override Result OnPrintDocumentExecute()
	{
	    return CoreCli.ResCode.Ok;
	}

	/// <summary>
	/// Получить дополнительные команды.
	/// </summary>
	protected override IList<AdditionalCommandWrapper>
		GetAdditionalPrintFormCommands()
	{
		var retVal = new List<AdditionalCommandWrapper>();

		//Документ возврата.
		AddPrintCommand(retVal, DocumentPrintForms.DocReturn);
		//End Документ возврата.

		return retVal;
	}

	/// <summary>
	/// Какие права нужны для закрытия (hold) документа.
	/// </summary>
	protected override TAccessPermissions GetDocumentReholdPermissionKind() =>
		TAccessPermissions.GoodReturnDocumentReholding;

	/// <summary>
	/// Какие права нужны для редактирования документа.
	/// </summary>
	protected override TAccessPermissions GetDocumentEditPermissionKind() =>
		TAccessPermissions.GoodReturnDocumentCanEdit;

	/// <summary>
	/// Override to set up your properties and events.
	/// </summary>
	protected override void OnInit()
	{
		//Data/Номер документа можно редактировать только на этапе его создания.
		//Поэтому для него есть отдельный редактор, который работает с отдельным признаком (IsNew).
		//С остальными полями все в порядке - они могут обновить ранее заблокированную модель,
		//так как выводятся не на дочерних экранах, а на родительском.

		//Destination.
		Destination = ItemsCollectionViewFactory.Create(m_Nodes,
				GoodDocument.Destination,
				Node => Node.Num.Value,
				pair => GoodDocument.SetDestination(pair),
				"GoodDocument_SetDestination"
			).Async()
			.Build();

		//Date.
		Date = ValueEditorFactory.Create(GoodDocument.OrderDate,
				GoodDocument.SetDate, "ReturnGoodDocumentItem_SetDate")
			.Async()
			.Build();

		RaisePropertyChanged(nameof(Date));
		RaisePropertyChanged(nameof(Destination));
	}

	/// <summary>
	/// Признак того, что документ использует услуги.
	/// </summary>
	protected override bool DocumentWithServices() => false;

	/// <summary>
	/// Обернуть строку документа в модель представления.
	/// </summary>
	protected override ReturnGoodDocumentItemData GetItemData(
		IGoodDocumentItem Item)
	{
		var item = Item as IReturnGoodDocumentItem;
		return new(item, GoodsList, m_Log);
	}

	/// <summary>
	/// Обновить редакторы текущего элемента документа.
	/// </summary>
	protected override void UpdateDocumentItemEditors(
		IReturnGoodDocumentItem Item)
	{
		CurrentAmountEditor = MeasurableEditorFactory
			.Create(Item.Amount, Item.SetGoodAmount, "ReturnGoodDocumentItem_SetGoodAmount");
	}

	/// <summary>
	/// Очистить редакторы текущего элемента документа.
	/// </summary>
	protected override void ClearDocumentItemEditors()
	{
		CurrentAmountEditor = null;
	}

	/// <summary>
	/// Добавить необходимые поля для валидации.
	/// </summary>
	protected override void AddValidationItems(
		IValidationResultsHelper Helper, ReturnGoodDocumentItemData Item)
	{
		Helper.Add(
			Item.GoodsName,
			Item.GoodDocumentItem.Amount);
	}
	#endregion Overrides
}
