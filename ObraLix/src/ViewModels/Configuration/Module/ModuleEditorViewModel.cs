/*
 * Edits one module: the module's comment, configured flag, type, computer and log level are
 * wrapped in editors and selection views that write back through the module's setter methods when
 * the field loses focus. Commands open the linked computer, add a new one and link it, or open the
 * work place that points at this module. Their enabled state is re-checked when IsConfigured or
 * ModuleType change. A ModuleType change handler, subscribed in the constructor and removed in
 * OnClosed, recomputes the work place button visibility and the comment length limit.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;


using ObraLix.Models.Configuration.Computer;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.Module;
using ObraLix.Screens.Navigation;
using ObraLix.Services;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Common;

using CoreCli;
using VelveTo.Common.Enums;

using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Values.common.ValueEditor;

using Catel.Data;

using VelveTo.Configurator;
using ObraLix.Services.Message;
using LibCsMvvm.Commands;

using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;

using LibCsMvvm.Commands.impl;
using JetBrains.Annotations;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.Module;

public class ModuleEditorViewModel : ItemEditorViewModel<IModule, CModule> {
  /// <summary>
  /// Catel-registered property that backs IsOpenWorkPlaceVisible, so that setting it through
  /// SetValue notifies the view.
  /// </summary>
  public static readonly PropertyData IsOpenWorkPlaceVisibleProperty = RegisterProperty("IsOpenWorkPlaceVisible", typeof(bool));

  private readonly IModule m_Module;
  private readonly IComputerConfigurator m_ComputerConfigurator;

  /// <summary>
  /// Comment length limit set by UpdateMaxCommentLength to 4 or -1 according to the module type.
  /// </summary>
  private readonly DispatcherEditableValue<int> m_MaxCommentLength = new DispatcherEditableValue<int>();

  public ModuleEditorViewModel(
    IModuleScreen ModuleScreen,
    IComputerConfigurator ComputerConfigurator,
    IGasKitNavigation GasKitNavigation,
    CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory,
    CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
    IItemEditorCommandFactory ItemEditorCommandFactory,
    ILocalizedMessageService LocalizedMessageService,
    IWorkPlaceConfigurator WorkPlaceConfigurator,
    IGkCommandFactory GkCommandFactory) : base(ModuleScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory) {
    // The base constructor has already received ModuleScreen and the other shared services by the
    // time these checks run.
    Catel.Argument.IsNotNull("ComputerConfigurator", ComputerConfigurator);
    Catel.Argument.IsNotNull("ModuleScreen", ModuleScreen);
    Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
    Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
    Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
    Catel.Argument.IsNotNull("WorkPlaceConfigurator", WorkPlaceConfigurator);

    m_ComputerConfigurator = ComputerConfigurator;
    // Every command, editor and collection view built below reads m_Module, so this assignment has
    // to stay ahead of them.
    m_Module = ModuleScreen.ConfiguratorItem;


    // Adds a computer and opens its editor, then passes the new computer's id to SetComputerId. It
    // is enabled only when OnAddAndOpenComputerEditorCanExecute allows it, and that check reruns
    // whenever IsConfigured or ModuleType change. A blocked attempt is reported with the
    // Configurator_OpenItemEditor event.
    RegisterCommand(AddAndOpenComputerEditor = ItemEditorCommandFactory
      .Create(m_ComputerConfigurator, p => GasKitNavigation.Window.Cfg.Computer(p), "AddAndOpenComputerEditor")
      .CanExecute(OnAddAndOpenComputerEditorCanExecute,
        Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Configurator_OpenItemEditor),
        Depends()
          .On(m_Module.IsConfigured)
          .On(m_Module.ModuleType)
      )
      .OnItemAdded(m_Module.SetComputerId)
      .CheckCanEdit(m_Module.ComputerId)
      .CheckItemDeleted(m_Module)
      .Build());


    // Opens the editor of the computer whose id is currently stored in the module's ComputerId.
    var openComputerEditorCommand = ItemEditorCommandFactory
      .Create(m_ComputerConfigurator, p => GasKitNavigation.Window.Cfg.Computer(p), "OpenComputerEditor")
      .OpenItem(m_Module.ComputerId);

    RegisterCommand(OpenComputerEditor = openComputerEditorCommand
      .Build());

    // The work place is looked up when the command runs, not here. It is the first item whose
    // ModuleId equals this module's Id, and FirstOrDefault yields null when no work place matches.
    RegisterCommand(OpenWorkPlaceEditor = ItemEditorCommandFactory
      .Create(WorkPlaceConfigurator, Item => GasKitNavigation.Window.Cfg.WorkPlace(Item), "OpenWorkPlaceEditor")
      .OpenItem(() => WorkPlaceConfigurator.Items.FirstOrDefault(Item => Item.ModuleId.Value == m_Module.Id))
      .CanExecute(OpenWorkPlaceCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkStatus.GkEvents.Configurator_OpenItemEditor),
        Depends().On(m_Module.IsConfigured))
      .Build());


    // Written to the module when the field loses focus, not on every keystroke.
    UserComment = ValueEditorFactory.Create(m_Module.UserComment, param => m_Module.SetUserComment(param), "Module_SetUserComment")
      .Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.OnFocusLost)
      .Build();


    IsConfigured = ValueEditorFactory.Create(m_Module.IsConfigured, param => m_Module.SetIsConfigured(param), "Module_SetIsConfigured")
      .Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.OnFocusLost)
      .Build();

    // Kept until OnClosed removes it. Without that removal the module would keep calling this view
    // model after the editor closes.
    m_Module.ModuleType.ValueChanged += ModuleTypeValueChanged;

    InitComputers(AsyncItemsCollectionViewFactory);
    InitModuleTypes(AsyncItemsCollectionViewFactory);
    InitLogLevels(AsyncItemsCollectionViewFactory);
    // Sets the initial state before any type change event, so the view shows correct values on
    // first display.
    UpdateIsOpenWorkPlaceVisible();
    UpdateMaxCommentLength();
  }

  [UsedImplicitly]
  public IItemsCollectionView<IComputer> Computers { get; private set; }

  [UsedImplicitly]
  public IItemsCollectionView<TModuleTypes?> ModuleTypes { get; private set; }

  [UsedImplicitly]
  public IItemsCollectionView<TLogLevels?> LogLevels { get; private set; }

  [UsedImplicitly]
  public IValueEditor<string> UserComment { get; private set; }

  [UsedImplicitly]
  public IValueEditor<bool?> IsConfigured { get; private set; }

  [UsedImplicitly]
  public IValue<bool?> IsConnected => m_Module.IsConnected;

  public Id<CModule> Id => m_Module.Id;

  public IValue<int> MaxCommentLength => m_MaxCommentLength;

  public bool IsOpenWorkPlaceVisible {
    get => GetValue<bool>(IsOpenWorkPlaceVisibleProperty);
    private set => SetValue(IsOpenWorkPlaceVisibleProperty, value);
  }

  [UsedImplicitly]
  public ICommand AddAndOpenComputerEditor { get; private set; }

  [UsedImplicitly]
  public ICommand OpenComputerEditor { get; private set; }

  [UsedImplicitly]
  public ICommand OpenWorkPlaceEditor { get; private set; }

  private void InitModuleTypes(CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
    // Lists the module's AvailableTypes. The selected item maps one-to-one onto ModuleType, and a
    // pick is stored through SetModuleType.
    ModuleTypes = AsyncItemsCollectionViewFactory.Create(m_Module.AvailableTypes, m_Module.ModuleType, param => param, param => m_Module.SetModuleType(param), "Module_SetModuleType")
      .Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.OnFocusLost)
      .Build();
  }

  private void InitComputers(CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
    // Shows computer objects but stores the selection as Computer.Id. The selected row is
    // therefore the computer whose Id matches the module's ComputerId.
    Computers = AsyncItemsCollectionViewFactory.Create(m_ComputerConfigurator.Items, m_Module.ComputerId, Computer => Computer.Id, param => m_Module.SetComputerId(param), "Module_SetComputerId")
      .Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.OnFocusLost)
      .Build();
  }

  private void InitLogLevels(CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
    // Same pattern for log levels: AvailableLogLevels lists the choices, LogLevel holds the
    // current one, and SetLogLevel writes a pick.
    LogLevels = AsyncItemsCollectionViewFactory.Create(m_Module.AvailableLogLevels, m_Module.LogLevel, LogLevel => LogLevel, param => m_Module.SetLogLevel(param), "Module_SetLogLevel")
      .Async(LibCommonCs.Values.ValueEditor.factories.EditorAsyncMode.OnFocusLost)
      .Build();
  }

  /// <summary>
  /// Checks run in order. A null configured state returns ConfiguratorItemCannotBeEditedNow, false
  /// returns ConfiguratorItemNotConfigured, and type SpecialModule returns
  /// ConfiguratorItemNotCanBeAddedSinceNotConfigured. For example, configured true with type Module
  /// returns Result.True.
  /// </summary>
  private Result OnAddAndOpenComputerEditorCanExecute() {
    bool? configured = m_Module.IsConfigured.Value;
    if (!configured.HasValue) return Res.ConfiguratorItemCannotBeEditedNow;
    // Reached only when IsConfigured has a value, because null already returned above.
    if (!m_Module.IsConfigured.GetVal()) return Res.ConfiguratorItemNotConfigured;
    if (m_Module.ModuleType.Value == TModuleTypes.SpecialModule) return Res.ConfiguratorItemNotCanBeAddedSinceNotConfigured;
    return Result.True;
  }

  private void ModuleTypeValueChanged(object Sender, EventArgs Args) {
    UpdateIsOpenWorkPlaceVisible();
    UpdateMaxCommentLength();
  }

  /// <summary>
  /// Module and PlannedModule get 4. Every other type gets -1.
  /// </summary>
  private void UpdateMaxCommentLength() {
    TModuleTypes moduleType = m_Module.ModuleType.GetVal();
    if (moduleType == TModuleTypes.PlannedModule || moduleType == TModuleTypes.Module) {
      m_MaxCommentLength.Value = 4;
    } else m_MaxCommentLength.Value = -1;
  }

  private void UpdateIsOpenWorkPlaceVisible() {
    // True only for TModuleTypes.Module. PlannedModule and the other types hide the work place
    // button.
    IsOpenWorkPlaceVisible = m_Module.ModuleType.GetVal() == TModuleTypes.Module;
  }

  /// <summary>
  /// Unlike the add-computer check, this one has no separate branch for a null configured state.
  /// </summary>
  private Result OpenWorkPlaceCanExecute() {
    if (!m_Module.IsConfigured.GetVal()) return Res.ConfiguratorModuleNotConfigured;
    return Result.True;
  }

  /// <summary>
  /// Unsubscribes before the base close so that no type change reaches this closed editor.
  /// </summary>
  protected override void OnClosed(bool? Result) {
    m_Module.ModuleType.ValueChanged -= ModuleTypeValueChanged;
    base.OnClosed(Result);
  }
}
