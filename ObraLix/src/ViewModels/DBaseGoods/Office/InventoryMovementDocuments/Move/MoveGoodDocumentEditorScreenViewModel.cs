/*
 * Drives the editor screen for a goods move document, building on the shared goods document editor
 * base. At construction it narrows the node list to candidate destinations, and OnInit binds that
 * list to the document's destination setter as the Destination selector. For the current item,
 * UpdateDocumentItemEditors creates amount, retail price and supply price editors, and
 * ClearDocumentItemEditors drops them. Item name, amount and retail price are registered for
 * validation. Printing runs through four additional print-form commands, while the direct print
 * action only reports success.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq.Expressions;

  using Catel.Data;

  using CoreCli;
  using CoreCli.Log;

  using CoreCs;
  using CoreCs.BaseTypes;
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

  using VelveTo.AccessManager;
  using VelveTo.Office.Goods.InventoryList;

  using ObraLix.Models.Common;
  using ObraLix.Models.DBaseGoods.Manager;
  using ObraLix.Models.DBaseGoods.Office.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
  using ObraLix.Models.TheChief;
  using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.MoveGoodDocumentManager;
  using ObraLix.Screens.Navigation;
  using ObraLix.Services.GkStatus;
  using ObraLix.Services.IPleaseWaitService;
  using ObraLix.Services.Message;
  using ObraLix.Services.SoundEffectService;
  using ObraLix.ViewModels.Commands.factories;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
  using ObraLix.ViewModels.Helpers;
  using ObraLix.ViewModels.Pos.AdditionalCommands;

  using LibCommonCs.Collections;
  using LibCommonCs.Values.ValueEditor.factories;

  using LibCsBaseControls.ValidationNavigationService;

  /// <summary>ViewModel перемещения товара</summary>
  public class MoveGoodDocumentEditorScreenViewModel
    : GoodDocumentEditorScreenViewModel
      <IMoveGoodDocument, IMoveGoodDocumentItem, MoveGoodDocumentItemData>
  {
    #region константы

    /// <summary>ID</summary>
    public static readonly PropertyData CurrentAmountEditorProperty =
      RegisterProperty("CurrentAmountEditor", typeof(IQuantityEditor));

    /// <summary>ID</summary>
    public static readonly PropertyData CurrentPriceEditorProperty =
      RegisterProperty("CurrentPriceEditor", typeof(IPriceEditor));

    /// <summary>ID</summary>
    public static readonly PropertyData CurrentSupplyPriceEditorProperty =
      RegisterProperty("CurrentSupplyPriceEditor", typeof(IPriceEditor));

    /// <summary>Код результата при попытке изменить себестоимость</summary>
    private const int SupplyPriceSetterResultCode = -469696511;

    #endregion



    #region переменные

    /// <summary>Узлы</summary>
    private readonly ObservableCollection<INodeData> m_Nodes; 

    #endregion



    #region конструктор

    /// <summary>Конструктор</summary>
    /// <param name="Screen">Экран</param>
    /// <param name="DBaseGoodsManager">Менеджер базы с товарами</param>
    /// <param name="UserRightsManager">Менеджер прав пользователя</param>
    /// <param name="ValueEditorFactory">Фабрика редакторов значений</param>
    /// <param name="MeasurableEditorFactory">Фабрика редакторов размера</param>
    /// <param name="NodeList">Список узлов</param>
    /// <param name="ItemsCollectionViewFactory">Фабрика коллекций элементов</param>
    /// <param name="ExecutorWithStatusFactory">Фабрика ITaskExecutorWithStatus</param>
    /// <param name="GkCommandFactory">Фабрика команд GasKit</param>
    /// <param name="PleaseWaitService">Сервис "Подождите"</param>
    /// <param name="ExecutorFactory">Фабрика асинхронного выполнения</param>
    /// <param name="GasKitNavigation">Навигация по экранам</param>
    /// <param name="MessageService">Сервис сообщений</param>
    /// <param name="ValidationNavigationService">Сервис навигации по результатам валидации</param>
    /// <param name="SoundEffectService">Сервис звуковых эффектов</param>
    /// <param name="DispatcherService">Сервис диспетчеризации</param>
    /// <param name="DocumentPrintFormsManager">Менеджер печатных форм документов</param>
    /// <param name="GasKitStatusService">Сервис статуса GasKit</param>
    /// <param name="Log">Лог</param>
    public MoveGoodDocumentEditorScreenViewModel
    (
      IMoveGoodDocumentEditorScreen Screen,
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
      ILog Log
    )
      : base
      (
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
        Log
      )
    {
      // Null is rejected before the list's Items are read below.
      Catel.Argument.IsNotNull("NodesDictionary", NodeList);

      // Destination candidates come from the full node list, given the manager's station number
      // and the main stock, department and AZS node types. This collection is what OnInit hands to
      // the Destination selector. It is registered for disposal with the view model, and the as
      // cast passes null when the collection is not disposable.
      m_Nodes =
        GetNodesWithoutCurrentStation
        (
          NodeList.Items,
          DBaseGoodsManager.StationNumber,
          TNodeTypes.MainStock, TNodeTypes.Department,
          TNodeTypes.AZS
        );

      //--- освобождаем коллекцию узлов при закрытии
      RegisterDisposable(m_Nodes as IDisposable);
    } 
    #endregion



    #region свойства

    //--- Destination

    /// <summary>Destination</summary>
    public IItemsCollectionView<INodeData> Destination
    { get; private set; }

    //--- Amount - амонт товара изменяем - нужно изменить в данном документе и в товаре

    /// <summary>Редактор Количество товара истодника</summary>
    public IQuantityEditor CurrentAmountEditor
    {
      // Catel-backed property: the value lives in the registered CurrentAmountEditorProperty slot,
      // and assigning through SetValue raises change notification, so the view rebinds whenever
      // the editor is replaced.
      get
      { return this.GetValue<IQuantityEditor>(CurrentAmountEditorProperty); }
      // Only UpdateDocumentItemEditors and ClearDocumentItemEditors assign it, replacing or
      // clearing the editor as the current item changes.
      private set
      { SetValue(CurrentAmountEditorProperty, value); }
    }

    //--- RetailPrice - новая цена - изменяем - нужно изменить в данном документе

    /// <summary>Редактор Новая розничная цена</summary>
    public IPriceEditor CurrentPriceEditor
    {
      // Stored in the CurrentPriceEditorProperty slot and bound to the item's NewRetailPrice by
      // UpdateDocumentItemEditors.
      get
      { return this.GetValue<IPriceEditor>(CurrentPriceEditorProperty); }
      private set
      { SetValue(CurrentPriceEditorProperty, value); }
    }

    /// <summary>Себестоимость</summary>
    public IPriceEditor CurrentSupplyPriceEditor
    {
      // Stored in CurrentSupplyPriceEditorProperty. It shows the item's SupplyPrice, but edits go
      // through SupplyPriceValueSetter rather than a setter on the item.
      get
      { return this.GetValue<IPriceEditor>(CurrentSupplyPriceEditorProperty); }
      private set
      { SetValue(CurrentSupplyPriceEditorProperty, value); }
    }
    #endregion



    #region методы

    /// <summary>Документ со службами?</summary>
    protected override bool DocumentWithServices()
    { return false; }

    /// <summary>Вытаскиваем из текущей позиции информацию для работы экрана</summary>
    protected override MoveGoodDocumentItemData GetItemData
    (
      IGoodDocumentItem Item
    )
    {
      // The as cast yields null when Item is not a move item. The item data is built against the
      // base class's goods list and log.
      return
        new MoveGoodDocumentItemData
        (
          Item as IMoveGoodDocumentItem,
          GoodsList,
          m_Log
        );
    }

    /// <summary>Обновляем редакторы элементов документа</summary>
    protected override void UpdateDocumentItemEditors
    (
      IMoveGoodDocumentItem Item
    )
    {
      // Each editor pairs an item value with the action that writes it back, plus a string key.
      // Retail price edits go to SetNewRetailPrice.
      CurrentPriceEditor =
        MeasurableEditorFactory.Create
        (
          Item.NewRetailPrice,
          Item.SetNewRetailPrice,
          "MoveGoodDocumentItem_SetNewRetailPrice",
          true,
          null
        );

      // Amount edits are written back through SetGoodAmount on the item.
      CurrentAmountEditor =
        MeasurableEditorFactory.Create
        (
          Item.Amount,
          Item.SetGoodAmount, // устанавливаем колличество у товара
          "MoveGoodDocumentItem_SetGoodAmount",
          true,
          null
        );

      // The lambda captures this Item, so the supply price editor stays tied to the item that was
      // current when it was built.
      CurrentSupplyPriceEditor =
        MeasurableEditorFactory.Create
        (
          Item.SupplyPrice,
          Data => SupplyPriceValueSetter( Item, Data ),
          "SupplyGoodDocumentItem_SetSupplyPrice",
          true,
          null
       );
    }

    /// <summary>Очищаем редакторы элементов документа</summary>
    protected override void ClearDocumentItemEditors()
    {
      // All three editors are cleared together so that none stays bound to an item that is no
      // longer current.
      CurrentPriceEditor = null;
      CurrentAmountEditor = null;
      CurrentSupplyPriceEditor = null;
    }

    /// <summary>Добавляем редакторы для валидации</summary>
    protected override void AddValidationItems
    (
      IValidationResultsHelper Helper,
      MoveGoodDocumentItemData Item
    )
    {
      // Only the goods name, amount and new retail price are checked; the supply price is not
      // registered for validation.
      Helper.Add
      (
        Item.GoodsName,
        Item.GoodDocumentItem.Amount,
        Item.GoodDocumentItem.NewRetailPrice
      );
    }

    /// <summary>Устанавливаем себестоимость</summary>
    private Result SupplyPriceValueSetter
    (
      IMoveGoodDocumentItem Item,
      MeasureData<IPrice> Data
    )
    {
      // The result is fixed. Item and Data are not read, and the constant goes unchecked through
      // ResCode into a Result, so no supply price value is written here.
      return (Result)unchecked((ResCode)SupplyPriceSetterResultCode);
    }

    /// <summary>
    /// Печать документа: формы печатаются командами из GetAdditionalPrintFormCommands.
    /// </summary>
    protected override Result OnPrintDocumentExecute()
    {
        // Reports success without printing anything; the forms are produced by the commands built
        // in GetAdditionalPrintFormCommands.
        return CoreCli.ResCode.Ok;
    }

    /// <summary>Дополнительные команды печати для менеджера печатных форм</summary>
    /// <returns>Коллекция дополнительных команд</returns>
    protected override IList<AdditionalCommandWrapper>
    GetAdditionalPrintFormCommands()
    {
      // A new list is built on each call, so callers never share one instance.
      IList<AdditionalCommandWrapper> _Commands =
        new List<AdditionalCommandWrapper>();

      // Four forms are offered, added in this order: move document, tickets, small tickets and
      // price order.
      AddPrintCommand( _Commands, DocumentPrintForms.DocMove );
      AddPrintCommand( _Commands, DocumentPrintForms.DocTickets );
      AddPrintCommand( _Commands, DocumentPrintForms.DocTicketsSmall );
      AddPrintCommand( _Commands, DocumentPrintForms.DocPriceOrder );

      return _Commands;
    }

    /// <summary>Получаем вид разрешения для переоткрытия</summary>
    protected override TAccessPermissions GetDocumentReholdPermissionKind()
    { return TAccessPermissions.DocMove_Edit; }

    /// <summary>Получаем вид разрешения для создания</summary>
    protected override TAccessPermissions GetDocumentEditPermissionKind()
    { return TAccessPermissions.DocMove_New; }

    /// <summary>Событийный метод. При инициализации вью-модели</summary>
    protected override void OnInit()
    {
      // The selector shows m_Nodes and starts from the document's Destination value. It matches
      // nodes by Num.Value and writes each choice back through SetDestination under the given key,
      // with Async() chained before Build().
      Destination =
        ItemsCollectionViewFactory.Create
        (
          m_Nodes,
          GoodDocument.Destination,
          Node => Node.Num.Value,
          GoodDocument.SetDestination,
          "GoodDocument_SetDestination"
        ).Async().Build();

      // Destination is a plain auto-property rather than a registered Catel property, so its
      // change has to be raised by hand for bindings made before OnInit ran.
      RaisePropertyChanged( "Destination" );
    }
    #endregion
  }
}
