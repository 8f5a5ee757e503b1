/*
 * Binds one trade display configuration item, taken from the screen, to values the view can edit.
 * Three value editors write the COM port number, number and user comment back through the item's
 * setters. Three selectable collection views pick a module, a protocol and a baud rate. The module
 * list comes from mapping the module configurator's items onto the item's appropriate module ids.
 * Two registered commands open the module editor: one for a newly added module, one for the
 * current module. Checking the connection opens a modal check-state dialog.
 */
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.TradeDisplay;
using CoreCli;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.Screens.Configuration.Module;
using ObraLix.Screens.Configuration.TradeDisplay;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCs.Collections;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Screens.Navigation;
using VelveTo.Common.Enums;
using LibCsMvvm.Commands;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.TradeDisplay
{
  public class TradeDisplayEditorViewModel : CheckableConfiguratorViewModelBase<ITradeDisplay, CTradeDisplay>
  {
    /// <summary>
    /// The item being edited, taken from Screen.ConfiguratorItem; every editor and view here reads
    /// from it and writes through its setters.
    /// </summary>
    readonly ITradeDisplay              m_TradeDisplay;
    readonly ITradeDisplayScreen        m_Screen;
    readonly IModuleConfigurator        m_ModuleConfigurator;

    /// <summary>
    /// Source of the Modules view; it is not readonly because InitModules replaces it and registers
    /// the new one with the base for disposal.
    /// </summary>
    IItemsCollectionMapping< IModule >  m_ModulesMap;
    
    /// <summary>
    /// Screen is checked before Screen.ConfiguratorItem because the second check dereferences it.
    /// GasKitNavigation, LocalizedMessageService and GkCommandFactory are only passed to the base
    /// here.
    /// </summary>
    public  TradeDisplayEditorViewModel(
      ITradeDisplayScreen                             Screen,
      IModuleConfigurator                             ModuleConfigurator,
      IGasKitNavigation                               GasKitNavigation,
      IValueEditorFactory                             ValueEditorFactory,
      IItemsCollectionViewFactory                     AsyncItemsCollectionViewFactory,
      IItemEditorCommandFactory                       ItemEditorCommandFactory,
      ILocalizedMessageService                        LocalizedMessageService,
      IGkCommandFactory                               GkCommandFactory
      )
      : base( Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory )
    {
      { Catel.Argument.IsNotNull( "ModuleConfigurator", ModuleConfigurator ); }
      { Catel.Argument.IsNotNull( "Screen", Screen ); }
      { Catel.Argument.IsNotNull( "Screen.ConfiguratorItem", Screen.ConfiguratorItem ); }
      { Catel.Argument.IsNotNull( "ValueEditorFactory", ValueEditorFactory ); }
      { Catel.Argument.IsNotNull( "AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory ); }
      { Catel.Argument.IsNotNull( "ItemEditorCommandFactory", ItemEditorCommandFactory ); }

      m_Screen              = Screen;
      m_ModuleConfigurator  = ModuleConfigurator;
      // Must be assigned before the editors, Init methods and commands below, since all of them
      // read m_TradeDisplay's values.
      m_TradeDisplay        = Screen.ConfiguratorItem;

      // The editor starts from the item's current ComPortNumber and calls SetComPortNumber on
      // edit; the string is passed to the factory with that setter.
      ComPortNumber         = ValueEditorFactory
                              .Create(
                                m_TradeDisplay.ComPortNumber,
                                ( param ) => m_TradeDisplay.SetComPortNumber( param ),
                                "TradeDisplay_SetComPortNumber"
                                )
                              .Async()
                              .Build();

      // Same pattern as ComPortNumber, wired to Num and SetNum.
      Num                   = ValueEditorFactory
                              .Create(
                                m_TradeDisplay.Num,
                                ( param ) => m_TradeDisplay.SetNum( param ),
                                "TradeDisplay_SetNum"
                                )
                              .Async()
                              .Build();

      // Same pattern again, wired to UserComment and SetUserComment.
      UserComment           = ValueEditorFactory
                              .Create( 
                                m_TradeDisplay.UserComment,
                                ( Param ) => m_TradeDisplay.SetUserComment( Param ),
                                "TradeDisplay_SetUserComment"
                                )
                              .Async()
                              .Build();

      // These fill the Modules, Protocols and BaudRates properties; InitModules also creates and
      // registers m_ModulesMap.
      InitModules( AsyncItemsCollectionViewFactory );
      InitProtocols( AsyncItemsCollectionViewFactory );
      InitBaudRates( AsyncItemsCollectionViewFactory );

      // Adds a module through the module configurator and opens it in the module editor window.
      // The two OnItemAdded callbacks make the new module this item's module and give it the
      // MTGkTradeEqServer module type. CheckCanEdit receives ModuleId and CheckItemDeleted
      // receives the item.
      RegisterCommand(
        AddAndOpenModuleEditor  = ItemEditorCommandFactory
                                  .Create( m_ModuleConfigurator, (Module) => GasKitNavigation.Window.Cfg.Module( Module ), "AddAndOpenModuleEditor" )
                                  .OnItemAdded( m_TradeDisplay.SetModuleId )
                                  .OnItemAdded( (M) => M.SetModuleType( TModuleTypes.MTGkTradeEqServer ) )
                                  .CheckCanEdit( m_TradeDisplay.ModuleId )
                                  .CheckItemDeleted( m_TradeDisplay )
                                  .Build()
                        );

      // Opens the module currently referenced by ModuleId in the same module editor window as
      // AddAndOpenModuleEditor.
      RegisterCommand(
        OpenModuleEditor        = ItemEditorCommandFactory
                                  .Create( m_ModuleConfigurator, (Module) => GasKitNavigation.Window.Cfg.Module( Module ), "OpenModuleEditor" )
                                  .OpenItem( m_TradeDisplay.ModuleId )
                                  .Build()
                          );
    }

    public  IValueEditor<Num<CTradeDisplay>>  Num               { get; private set; }
    public  IValueEditor<uint?>               ComPortNumber     { get; private set; }
    public  IValueEditor<string>              UserComment       { get; private set; }
    
    /// <summary>
    /// Passed straight from the item instead of being wrapped in an editor like the values above.
    /// </summary>
    public  IValue<IParams>                   Params            { get { return m_TradeDisplay.Params; } }
    
    public  IItemsCollectionView< IModule >   Modules           { get; private set; }

    public IItemsCollectionView<uint?>        BaudRates         { get; private set; }

    public IItemsCollectionView<TTradeDisplayProtocols?>
                                              Protocols         { get; private set; }

    #region AddAndOpenModuleEditor:LibCsMvvm.Commands.ICommand

    public  ICommand                          AddAndOpenModuleEditor
                                              { get; private set; }

    #endregion //AddAndOpenModuleEditor:LibCsMvvm.Commands.ICommand

    #region OpenModuleEditor:LibCsMvvm.Commands.ICommand

    public ICommand OpenModuleEditor
    { get; private set; }

    #endregion //OpenModuleEditor:LibCsMvvm.Commands.ICommand

    #region InitModules()

    void  InitModules( IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
    {
      // Drops any mapping from an earlier call before a new one is made; on the first call the
      // field is still unset.
      DestroyDisposable( m_ModulesMap );

      // Pairs the configurator's modules with the item's appropriate module ids, matching a module
      // to an id when Module.Id equals it.
      m_ModulesMap          = ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq(
                                m_ModuleConfigurator.Items,
                                m_TradeDisplay.AppropriateModuleIds,
                                ( Module, Id ) => Module.Id == Id
                                );

      // Registering hands the mapping's disposal to the base class.
      RegisterDisposable( m_ModulesMap );

      // Lists the mapped modules; the selection follows ModuleId using each module's Id as its
      // key, and a new choice is written back through SetModuleId.
      Modules               = AsyncItemsCollectionViewFactory
                              .Create(
                                m_ModulesMap.Items,
                                m_TradeDisplay.ModuleId,
                                ( Item ) => Item.Id,
                                ( param ) => m_TradeDisplay.SetModuleId( param ),
                                "TradeDisplay_SetModuleId"
                                )
                              .Async()
                              .Build();
    }

    #endregion

    #region InitProtocols()

    void                InitProtocols(
                          IItemsCollectionViewFactory AsyncItemsCollectionViewFactory
                          )
    {
      // Protocol values act as their own keys, so the selector returns the item unchanged; the
      // selection follows Protocol and is written back through SetProtocol.
      Protocols             = AsyncItemsCollectionViewFactory
                              .Create(
                                m_TradeDisplay.AppropriateProtocols,
                                m_TradeDisplay.Protocol,
                                ( Item ) => Item,
                                ( param ) => m_TradeDisplay.SetProtocol( param ),
                                "TradeDisplay_SetProtocol"
                                )
                              .Async()
                              .Build();
    }

    #endregion

    #region InitBaudRates()

    void InitBaudRates( IItemsCollectionViewFactory AsyncItemsCollectionViewFactory )
    {
      // Like Protocols: each nullable baud rate is its own key, the selection follows
      // ComPortBaudRate, and a choice is written back through SetComPortBaudRate.
      BaudRates             = AsyncItemsCollectionViewFactory
                              .Create(
                                m_TradeDisplay.AllowedBaudRates,
                                m_TradeDisplay.ComPortBaudRate,
                                ( U ) => U,
                                ( param ) => m_TradeDisplay.SetComPortBaudRate( param ),
                                "TradeDisplay_SetComPortBaudRate"
                                )
                              .Async()
                              .Build();
    }

    #endregion

    #region OnCheckConnectionExecute()
    /// <summary>
    /// Passes the item and the screen's ConfigurationItemInfo to the modal check-state dialog and
    /// returns that dialog's Result.
    /// </summary>
    protected override Result OnCheckConnectionExecute()
    {
      return GasKitNavigation.Modal.Cfg.TradeDisplayCheckState( m_TradeDisplay, m_Screen.ConfigurationItemInfo );
    }
    #endregion //OnCheckConnectionExecute
  }
}
