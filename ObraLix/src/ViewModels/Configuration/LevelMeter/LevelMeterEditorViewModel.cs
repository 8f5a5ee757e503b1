/*
 * Edits a single level meter taken from its screen. Its scalar settings are exposed as
 * asynchronous value editors that write back through the level meter's setters, and its tank and
 * channel links are exposed as selectable item lists. Each list is built from a mapping that pairs
 * a configurator's items with the ids the level meter reports as appropriate, and the chosen entry
 * is written back with the matching setter. Commands to open the linked tank or channel editor, or
 * to add a new one and link it, are built through the item editor command factory and registered
 * with the base class. The constructor must set LevelMeter first, because every editor, list and
 * command reads from it.
 */
using CoreCli;
using CoreCs.Builders;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Configuration.LevelMeter.Params;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens.Configuration.LevelMeter;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.LevelMeter {
  /// <summary>
  /// Input params of LevelMeter
  /// </summary>
  public class LevelMeterEditorViewModel : CheckableConfiguratorViewModelBase<ILevelMeter, CLevelMeter> {
  #region Fields
    /// <summary>
    /// Sources of fuel tanks and level meter channels; their Items feed the mappings, and they back
    /// the add and open commands.
    /// </summary>
    readonly IFuelTankConfigurator m_FuelTankConfigurator;
    readonly ILevelMeterChannelConfigurator m_LevelMeterChannelConfigurator;

    /// <summary>
    /// Mappings are kept in fields so a later Init call can destroy the previous one before
    /// replacing it; each is registered with the base class as a disposable.
    /// </summary>
    IItemsCollectionMapping<IFuelTank> m_FuelTankMap;
    IItemsCollectionMapping<ILevelMeterChannel> m_LmChannelMap;
  #endregion Fields

  #region Constructor

    public LevelMeterEditorViewModel(
      ILevelMeterScreen LevelMeterScreen, 
      IFuelTankConfigurator FuelTankConfigurator,
      ILevelMeterChannelConfigurator LevelMeterChannelConfigurator,
      IGasKitNavigation GasKitNavigation,
      IValueEditorFactory ValueEditorFactory,
      IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
      IItemEditorCommandFactory ItemEditorCommandFactory,
      ILocalizedMessageService LocalizedMessageService,
      IGkCommandFactory GkCommandFactory)
      : base(LevelMeterScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory) {
      #region Preconditions
      // Catel throws ArgumentNullException for a null argument, so construction stops before any
      // field is set. The other three arguments go to the base constructor and are not checked
      // here.
      Catel.Argument.IsNotNull("FuelTankConfigurator", FuelTankConfigurator);
      Catel.Argument.IsNotNull("LevelMeterChannelConfigurator", LevelMeterChannelConfigurator);
      Catel.Argument.IsNotNull("LevelMeterScreen", LevelMeterScreen);
      Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
      Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
      Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
      #endregion Preconditions

      m_FuelTankConfigurator = FuelTankConfigurator;
      m_LevelMeterChannelConfigurator = LevelMeterChannelConfigurator;
      // Must come before the editors, lists and commands below, since each reads its starting
      // value from LevelMeter or writes through its setters.
      LevelMeter = LevelMeterScreen.ConfiguratorItem;

      // Each editor starts from the level meter's current value and applies an edit by calling the
      // matching setter; the string is the name given to that operation.
      Address = ValueEditorFactory
                .Create(LevelMeter.Address, param => LevelMeter.SetAddress(param), "LevelMeter_SetAddress")
                .Async()
                .Build();

      IsLocked = ValueEditorFactory
                .Create(LevelMeter.IsLocked, param => LevelMeter.SetIsLocked(param), "LevelMeter_SetIsLocked")
                .Async()
                .Build();

      UseVolume = ValueEditorFactory
                .Create(LevelMeter.UseVolume, param => LevelMeter.SetUseVolume(param), "LevelMeter_SetUseVolume")
                .Async()
                .Build();

      Num = ValueEditorFactory
                .Create(LevelMeter.Num, param => LevelMeter.SetNum(param), "LevelMeter_SetNum")
                .Async()
                .Build();

      #region Create item views

      // The mappings and selections read the level meter's appropriate ids and current links, so
      // the lists are built only after LevelMeter is set.
      InitChannels(AsyncItemsCollectionViewFactory);
      InitTanks(AsyncItemsCollectionViewFactory);

      #endregion Create item views

      #region Define commands

      // Adding a tank passes the new item's id to SetTankId, so the level meter becomes linked to
      // it. The builder also gets the level meter for a deleted check and the current TankId for
      // an edit check. The null second argument goes to RegisterCommand as is.
      RegisterCommand(AddAndOpenFuelTankEditor = ItemEditorCommandFactory
                                                .Create(m_FuelTankConfigurator, Param => GasKitNavigation.Window.Cfg.FuelTank(Param), "AddAndOpenFuelTankEditor")
                                                .OnItemAdded(LevelMeter.SetTankId)
                                                .CheckItemDeleted(LevelMeter)
                                                .CheckCanEdit(LevelMeter.TankId)
                                                .Build(), null);
      // Opens the editor of the tank the level meter currently links to, navigating through the
      // FuelTank window route.
      RegisterCommand(OpenFuelTankEditor = ItemEditorCommandFactory
                                                .Create(m_FuelTankConfigurator, Param => GasKitNavigation.Window.Cfg.FuelTank(Param), "OpenFuelTankEditor")
                                                .OpenItem(LevelMeter.TankId)
                                                .Build(), null);

      // Follows the same pattern as the tank command, but links the new channel through
      // SetLevelMeterChannelId.
      RegisterCommand(AddAndOpenLevelMeterChannelEditor = ItemEditorCommandFactory
                                            .Create(m_LevelMeterChannelConfigurator, Param => GasKitNavigation.Window.Cfg.LevelMeterChannel(Param), "AddAndOpenLevelMeterChannelEditor")
                                            .OnItemAdded(LevelMeter.SetLevelMeterChannelId)
                                            .CheckItemDeleted(LevelMeter)
                                            .CheckCanEdit(LevelMeter.LevelMeterChannelId)
                                            .Build(), null);
      RegisterCommand(OpenLevelMeterChannelEditor = ItemEditorCommandFactory
                                                .Create(m_LevelMeterChannelConfigurator, Param => GasKitNavigation.Window.Cfg.LevelMeterChannel(Param), "OpenLevelMeterChannelEditor")
                                                .OpenItem(LevelMeter.LevelMeterChannelId)
                                                .Build(), null);
      #endregion Define commands
    }
    #endregion Constructor

    #region Properties

    ILevelMeter LevelMeter { get; set; }
    /// <summary>
    /// Params and Id forward straight to the level meter; DebuggerStepThrough keeps the debugger
    /// from stepping into these getters.
    /// </summary>
    public IValue<IParams> Params {
      [System.Diagnostics.DebuggerStepThrough]
      get { return LevelMeter.Params; }
    }

    public Id<CLevelMeter> Id {
      [System.Diagnostics.DebuggerStepThrough]
      get { return LevelMeter.Id; }
    }

    public IValueEditor<uint?> Address { get; private set; }

    public IValueEditor<bool?> IsLocked { get; private set; }

    public IValueEditor<bool?> UseVolume { get; private set; }

    public IValueEditor<Num<CLevelMeter>> Num { get; private set; }

    /// <summary>
    /// These are selectable lists of the mapped items only; each is replaced whenever its Init
    /// method runs.
    /// </summary>
    public IItemsCollectionView<ILevelMeterChannel> LevelMeterChannels { get; private set; }
    public IItemsCollectionView<IFuelTank> Tanks { get; private set; }

    public ICommand AddAndOpenFuelTankEditor { get; private set; }
    public ICommand OpenFuelTankEditor { get; private set; }

    public ICommand AddAndOpenLevelMeterChannelEditor { get; private set; }
    public ICommand OpenLevelMeterChannelEditor { get; private set; }
    #endregion Properties

    void InitTanks(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
      DestroyDisposable(m_FuelTankMap);
      // The predicate pairs a configurator tank with an id when Reg.Id equals it. With appropriate
      // ids 2 and 3, only tanks whose Id is 2 or 3 can match.
      m_FuelTankMap = ItemsCollectionMappingFactory<IFuelTank, Id<CFuelTank>>.CreateUniq(
                                                                    m_FuelTankConfigurator.Items,
                                                                    LevelMeter.AppropriateFuelTankIds,
                                                                    (Reg, Id) => Reg.Id == Id);
      RegisterDisposable(m_FuelTankMap);

      // The selection is matched by Id against the level meter's TankId, and choosing a tank
      // writes its Id back through SetTankId.
      Tanks = AsyncItemsCollectionViewFactory.Create(m_FuelTankMap.Items, LevelMeter.TankId, param => param.Id, param => LevelMeter.SetTankId(param), "LevelMeter_SetTankId")
                .Async()
                .Build();
    }

    void InitChannels(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
      DestroyDisposable(m_LmChannelMap);
      // Channels are filtered the same way, matched against AppropriateLmChannelIds.
      m_LmChannelMap = ItemsCollectionMappingFactory<ILevelMeterChannel, Id<CLevelMeterChannel>>.CreateUniq(
                                                                    m_LevelMeterChannelConfigurator.Items,
                                                                    LevelMeter.AppropriateLmChannelIds,
                                                                    (Reg, Id) => Reg.Id == Id);
      RegisterDisposable(m_LmChannelMap);

      // The selection tracks LevelMeterChannelId, and picking a channel writes its Id back through
      // SetLevelMeterChannelId.
      LevelMeterChannels = AsyncItemsCollectionViewFactory.Create(m_LmChannelMap.Items, LevelMeter.LevelMeterChannelId, param => param.Id, param => LevelMeter.SetLevelMeterChannelId(param), "LevelMeter_SetLevelMeterChannelId")
                .Async()
                .Build();
    }
  }
}
