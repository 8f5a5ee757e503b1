/*
 * Builds the editing view model for one barcode collector configuration item. It wraps the item's
 * number, module choice and protocol choice in async editors that write back through the item's
 * setter methods, and it exposes the item's Params and capability flags. The module choices come
 * from a mapping that pairs each id in AppropriateModuleIds with the ModuleConfigurator item whose
 * Id equals it. Commands are registered to create or open a module editor and to open the device
 * check state dialog. That dialog command is allowed only while the item is editable, not deleted
 * and ready to start a check.
 */
using System.Linq.Expressions;
using System.Reflection;
using Catel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Configuration.BarcodeCollector.Params;
using ObraLix.Models.Configuration.Module;
using ObraLix.Screens.Configuration.BarcodeCollector;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.BarcodeCollector
  {
  /// <summary>
  /// Модель-представление редактора / конфигуратор штрих-кодового сканера
  /// </summary>
  public class BarcodeCollectorEditorViewModel
    : CheckableConfiguratorViewModelBase<IBarcodeCollector, CBarcodeCollector>
    {

    /// <summary>
    /// Taken from Screen.ConfiguratorItem and used as the source and write target of every editor
    /// and command built in the constructor.
    /// </summary>
    private readonly IBarcodeCollector m_BarcodeCollector;

    /// <summary>
    /// Step order matters: m_ModulesMap must exist before Modules is built from its Items. The
    /// commands read m_BarcodeCollector, so it must be assigned first.
    /// </summary>
    public BarcodeCollectorEditorViewModel(IBarcodeCollectorScreen Screen,
      IGasKitNavigation GasKitNavigation, ILocalizedMessageService LocalizedMessageService,
      IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
      IItemEditorCommandFactory ItemEditorCommandFactory, IModuleConfigurator ModuleConfigurator,
      IGkCommandFactory GkCommandFactory)
      : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
      {
      // Every editor below reads the screen's item, so its absence is rejected up front.
      // GasKitNavigation, LocalizedMessageService and GkCommandFactory go to the base constructor
      // and are not checked here.
      Argument.IsNotNull(() => Screen.ConfiguratorItem);
      Argument.IsNotNull(() => ValueEditorFactory);
      Argument.IsNotNull(() => AsyncItemsCollectionViewFactory);
      Argument.IsNotNull(() => ItemEditorCommandFactory);
      Argument.IsNotNull(() => ModuleConfigurator);

      m_BarcodeCollector = Screen.ConfiguratorItem;

      //Num
      Num = ValueEditorFactory.Create<Num<CBarcodeCollector>>(m_BarcodeCollector.Num, m_BarcodeCollector.SetNum,
        "SetBarcodeCollectorNum")
          .Async()
          .Build();

      //Modules
      m_ModulesMap = ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq
        (
        ModuleConfigurator.Items,
        m_BarcodeCollector.AppropriateModuleIds,
        (Module, Id) => Module.Id == Id
        );
      // Ties the mapping to this view model's lifetime, so it is disposed along with the view
      // model.
      RegisterDisposable(m_ModulesMap);

      // Choices are the mapped modules, matched against ModuleId by each module's Id. Picking one
      // passes its Id to SetModuleId.
      Modules = AsyncItemsCollectionViewFactory.Create(m_ModulesMap.Items, m_BarcodeCollector.ModuleId,
        Item => Item.Id, m_BarcodeCollector.SetModuleId, "BarcodeCollector_SetModuleId")
        .Async()
        .Build();

      //Protocols
      Protocols = AsyncItemsCollectionViewFactory.Create(m_BarcodeCollector.AppropriateProtocols,
        m_BarcodeCollector.Protocol, Item => new TBarcodeCollectorProtocols?(Item),
        m_BarcodeCollector.SetProtocol, "BarcodeCollector_SetProtocol")
        .Async()
        .Build();

      //Создать новый модуль
      RegisterCommand(AddAndOpenModuleEditor = ItemEditorCommandFactory.Create(ModuleConfigurator,
        Module => GasKitNavigation.Window.Cfg.Module(Module),
        "AddAndOpenModuleEditor")
        .OnItemAdded(M => M.SetModuleType(TModuleTypes.MTGkTradeEqServer))
        .OnItemAdded(m_BarcodeCollector.SetModuleId)
        .CheckCanEdit(m_BarcodeCollector.ModuleId)
        .CheckItemDeleted(m_BarcodeCollector)
        .Build());



      //Редактировать заданный модуль
      RegisterCommand(OpenModuleEditor = ItemEditorCommandFactory.Create(ModuleConfigurator,
        Param => GasKitNavigation.Window.Cfg.Module(Param),
        "OpenModuleEditor")
        .OpenItem(m_BarcodeCollector.ModuleId)
        .Build());


      // Команда показа экрана идентификации устройства
      // на котором выбирается устройство для идентификации

      RegisterCommand(EnumBarcodeCollectors = GkCommandFactory
        .CreateCommand(
          OnEnumBarcodeCollectorsExecute,
          "EnumBarcodeCollectors")
                                                .CanExecute(
                                                  OnEnumBarcodeCollectorsCanExecute,
                                                  Res => OnForbiddenCommandExecuteWithoutParam(Res,
                                                    GkEvents.Navigation_Open),
                                                  Depends()
                                                    .On(BarcodeCollectorItm.CanStartCheck)
                                                    .On(BarcodeCollectorItm.IsDeleted)
                                                    .On(this, x => x.CanEdit))
                                                .WithStatus(
                                                  Result =>
                                                  new MessageData<GkEvents>(SeverityLevels.Blocking,
                                                    GkEvents.Navigation_Open, Result)
                                                  )
                                                .Build());
      }

    /// <summary>
    /// Отображение числового идентификатора
    /// </summary>
    public IValueEditor<Num<CBarcodeCollector>> Num
      {
      get;
      private set;
      }

    /// <summary>
    /// Отображение выбранного для данного устройства модуля
    /// </summary>
    public IItemsCollectionView<IModule> Modules
      {
      get;
      private set;
      }

    /// <summary>
    /// Предоставление протокола обмена для сообщений с данного устройства
    /// </summary>
    public IItemsCollectionView<TBarcodeCollectorProtocols> Protocols
      {
      get;
      private set;
      }

    /// <summary>
    /// Параметры обмена для данного устройства
    /// </summary>
    public IValue<IParams> Params => m_BarcodeCollector.Params;

    /// <summary>
    /// Признак возможности осуществления проверки связи по заданным в этом редакторе параметрам
    /// </summary>
    public IValue<bool?> CanCheckConnection => m_BarcodeCollector.CanCheckConnection;

    /// <summary>
    /// Признак возможности запуска команды команды опроса штрих-кодовых сканеров на наличие
    /// требуемого устройства
    /// </summary>
    public IValue<bool?> CanEnumBarcodeCollectors => m_BarcodeCollector.CanEnumDevices;



    /// <summary>
    /// Decides whether the enumeration command may run. It returns Forbidden when editing is off or
    /// the item is deleted, Ok when CanStartCheck holds, and NotReady otherwise. For example, an
    /// editable, undeleted item whose check cannot start yet gives NotReady. The Depends list in
    /// the constructor names the same three inputs, so a change in any of them re-evaluates this
    /// result. A Forbidden result is routed to OnForbiddenCommandExecuteWithoutParam with
    /// Navigation_Open.
    /// </summary>
    private Result OnEnumBarcodeCollectorsCanExecute()
      {
      if (!CanEdit)
        return (Result)ResCode.Forbidden;

      // Checked after CanEdit, so a non-editable item reports Forbidden whether or not it is
      // deleted.
      if (Item.IsDeleted.GetVal())
        return (Result)ResCode.Forbidden;

      // Only reached for an editable, undeleted item. This is the one branch that can yield
      // NotReady rather than Forbidden.
      return (Result)(Item.CanStartCheck.GetVal()
                  ? ResCode.Ok : ResCode.NotReady);
      }

    /// <summary>
    /// Редактируемый штрих-кодовый сканер
    /// </summary>
    protected IBarcodeCollector BarcodeCollectorItm => Item;


    /// <summary>
    /// Открытие экрана проверки состояния устройства
    /// </summary>
    protected virtual Result OnEnumBarcodeCollectorsExecute()
      {
      // Opens the modal check state dialog for the edited item with the screen's item info. The
      // navigation Result becomes the command result. Virtual, so a subclass can replace what the
      // command opens.
      return GasKitNavigation.Modal.Cfg.DeviceCheckState(Item, ConfiguratorItemScreen.ConfigurationItemInfo, false);
      }

    /// <summary>
    /// Карта идентификаторов доступных модулей для прибора
    /// и объекты модулей, отображающиеся в <see cref="Modules" />
    /// </summary>
    private IItemsCollectionMapping<IModule> m_ModulesMap;

    /// <summary>
    /// Opens the editor for the module currently chosen through ModuleId. Assigned once in the
    /// constructor and registered via RegisterCommand.
    /// </summary>
    public ICommand OpenModuleEditor { get; private set; }

    /// <summary>
    /// Creates a module, sets its type to MTGkTradeEqServer, assigns it to this collector through
    /// SetModuleId and then opens its editor.
    /// </summary>
    public ICommand AddAndOpenModuleEditor { get; private set; }

    /// <summary>
    /// Runs OnEnumBarcodeCollectorsExecute under the rules of OnEnumBarcodeCollectorsCanExecute,
    /// with a Blocking status message for Navigation_Open.
    /// </summary>
    public ICommand EnumBarcodeCollectors { get; private set; }
    }
  }
