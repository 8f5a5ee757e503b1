/*
 * Builds the editing state for one work-place configuration item taken from the screen's
 * ConfiguratorItem. Scalar settings become value editors, enum settings and the default fiscal
 * registrar become item-collection views, and the bank card terminal, scanner and trade display
 * choices become select-context collections over the work place's appropriate id lists. Each
 * editor reads its starting value from the work place and writes back through the matching Set
 * method. The constructor validates its dependencies and stores the work place and configurators
 * before running InitProperties and then InitCommands, because both read those fields. A module
 * mapper keeps ModuleComment in step with ModuleId, and five commands add or open related items
 * through navigation.
 */
#region Using Directives


using System.Collections.ObjectModel;
using System.Collections.Generic;

using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Collections.impl;

using ObraLix.Models.Configuration.FiscalReg;

using VelveTo.Configurator;


using ObraLix.Models.Common;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.TradeDisplay;

using ObraLix.Screens.Configuration.WorkPlace;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;

using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;

#endregion Using Directives

namespace ObraLix.ViewModels.Configuration.WorkPlace
{
    /// <summary>
    /// WorkPlaceEditorViewModel View Model.
    /// </summary>
    public class WorkPlaceEditorViewModel : ItemEditorViewModel<IWorkPlace, CoreCs.BaseTypes.CWorkPlace>
    {
        #region Fields

        /// <summary>
        /// Held for the lifetime of the editor; its ConfiguratorItem is copied into m_WorkPlace
        /// once in the constructor, so later changes to the screen's item are not picked up here.
        /// </summary>
        private readonly IWorkPlaceScreen m_WorkPlaceScreen;
        /// <summary>
        /// Kept as a field, while the bank card terminal and scanner configurators are only passed
        /// on to InitCommands and not stored.
        /// </summary>
        private readonly ITradeDisplayConfigurator m_TradeDisplayConfigurator;
        private readonly IFiscalRegConfigurator m_FiscalRegConfigurator;
        /// <summary>
        /// Its Items collection is the source list the module mapper searches when resolving
        /// ModuleId.
        /// </summary>
        private readonly IModuleConfigurator m_ModuleConfigurator;
        /// <summary>
        /// The single item every editor, view and command in this class reads from and writes to.
        /// </summary>
        private readonly IWorkPlace m_WorkPlace;
        /// <summary>
        /// Not readonly because InitDefaultFiscalReg replaces it. Each call destroys the previous
        /// mapping before building and registering a new one. On the first call the field still
        /// holds null.
        /// </summary>
        private CoreCs.Collections.IItemsCollectionMapping<IFiscalReg> m_FiscalRegsMap;
        /// <summary>
        /// Assigned in InitProperties and registered with RegisterDisposable there, which ties its
        /// lifetime to this view model. Its callback overwrites ModuleComment with the matched
        /// module's UserComment. NullModule.Instance is the module value it is given alongside
        /// ModuleId.
        /// </summary>
        private ObservableCollectionItemIdMapper<IModule, CoreCs.BaseTypes.CModule> m_ModuleMapper;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// LocalizedMessageService and GkCommandFactory are passed straight to the base
        /// constructor. All other dependencies are checked for null here before any field is set.
        /// </summary>
        public WorkPlaceEditorViewModel(IWorkPlaceScreen WorkPlaceScreen, IModuleConfigurator ModuleConfigurator, IFiscalRegConfigurator FiscalRegConfigurator,
                                        IBankCardTerminalConfigurator BankCardTerminalConfigurator, IScannerConfigurator ScannerConfigurator,
                                        ITradeDisplayConfigurator TradeDisplayConfigurator,
                                        IGasKitNavigation GasKitNavigation,
                                        CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory,
                                        CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
                                        IItemEditorCommandFactory ItemEditorCommandFactory,
                                        ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory)
            : base(WorkPlaceScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
        {
            // Предусловия.
            Catel.Argument.IsNotNull("WorkPlaceScreen", WorkPlaceScreen);
            // Checked separately because m_WorkPlace is taken from this property, and every
            // editor, view and command dereferences it during initialisation.
            Catel.Argument.IsNotNull("WorkPlaceScreen.ConfiguratorItem", WorkPlaceScreen.ConfiguratorItem);
            Catel.Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
            Catel.Argument.IsNotNull("FiscalRegConfigurator", FiscalRegConfigurator);
            Catel.Argument.IsNotNull("BankCardTerminalConfigurator", BankCardTerminalConfigurator);
            Catel.Argument.IsNotNull("ScannerConfigurator", ScannerConfigurator);
            Catel.Argument.IsNotNull("TradeDisplayConfigurator", TradeDisplayConfigurator);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

            // These assignments must precede InitProperties and InitCommands, which read
            // m_WorkPlace and the stored configurators; reordering them would leave those methods
            // working on null fields.
            m_WorkPlaceScreen = WorkPlaceScreen;
            m_WorkPlace = m_WorkPlaceScreen.ConfiguratorItem;
            m_ModuleConfigurator = ModuleConfigurator;
            m_FiscalRegConfigurator = FiscalRegConfigurator;
            m_TradeDisplayConfigurator = TradeDisplayConfigurator;

            // Properties are built before commands. The commands use m_WorkPlace.DefaultFiscalReg
            // and m_WorkPlace directly, not the views created here.
            InitProperties(ValueEditorFactory, AsyncItemsCollectionViewFactory);
            InitCommands(ItemEditorCommandFactory, BankCardTerminalConfigurator, ScannerConfigurator);
        }

        #endregion Constructors

        #region Service methods

        /// <summary>
        /// Инициализация свойств.
        /// </summary>
        ///
        /// <param name="ValueEditorFactory">Фабрика редакторов значений.</param>
        /// <param name="AsyncItemsCollectionViewFactory">Фабрика асинхронных представлений коллекций.</param>
        private void InitProperties(CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory,
                                    CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Привязка ModuleId к изменениям в текущем списке вычислительных модулей.
            RegisterDisposable(m_ModuleMapper = new ObservableCollectionItemIdMapper<IModule, CoreCs.BaseTypes.CModule>(
                                ModuleId, NullModule.Instance,
                                Module => { ModuleComment = Module.UserComment; },
                                m_ModuleConfigurator.Items));

            // Every ValueEditorFactory.Create call takes the current value, a setter method group
            // and a name string. The method group binds to m_WorkPlace at creation, so writes
            // always reach this work place. Each builder chain ends with Async().Build().
            IsOnScreenKeyboard = ValueEditorFactory.Create(
                                     m_WorkPlace.IsOnScreenKeyboard, m_WorkPlace.SetIsOnScreenKeyboard, "WorkPlace_SetIsOnScreenKeyboard")
                                .Async().Build();

            IsUseAdvancedFrBindings = ValueEditorFactory.Create(
                                        m_WorkPlace.IsUseAdvancedFrBindings, m_WorkPlace.SetIsUseAdvancedFrBindings, "WorkPlace_SetIsUseAdvancedFrBindings")
                                .Async().Build();

            // Together with IsDefaultFiscalRegCanSellGoods below, this edits flags stored on the
            // work place itself, not on the registrar chosen in FiscalRegs.
            IsDefaultFiscalRegCanSellFuel = ValueEditorFactory.Create(
                                            m_WorkPlace.IsDefaultFiscalRegCanSellFuel, m_WorkPlace.SetIsDefaultFiscalRegCanSellFuel, "WorkPlace_SetIsDefaultFiscalRegCanSellFuel")
                                                               .Async().Build();

            IsDefaultFiscalRegCanSellGoods = ValueEditorFactory.Create(
                                             m_WorkPlace.IsDefaultFiscalRegCanSellGoods, m_WorkPlace.SetIsDefaultFiscalRegCanSellGoods, "WorkPlace_SetIsDefaultFiscalRegCanSellGoods")
                                                               .Async().Build();

            ShowTanksPanelSales = ValueEditorFactory.Create(
                                        m_WorkPlace.ShowTanksPanelSales, m_WorkPlace.SetShowTanksPanelSales, "WorkPlace_SetShowTanksPanelSales")
                                .Async().Build();

            ShowTanksPanelBasket = ValueEditorFactory.Create(
                                        m_WorkPlace.ShowTanksPanelBasket, m_WorkPlace.SetShowTanksPanelBasket, "WorkPlace_SetShowTanksPanelBasket")
                                .Async().Build();

            ShowTanksPanelLegacySales = ValueEditorFactory.Create(
                                        m_WorkPlace.ShowTanksPanelLegacySales, m_WorkPlace.SetShowTanksPanelLegacySales, "WorkPlace_SetShowTanksPanelLegacySales")
                                .Async().Build();

            // Typed as uint? rather than bool?, so the editor accepts no negative counts and can
            // hold no value.
            MaxPaymentsInBasket = ValueEditorFactory.Create(
                                        m_WorkPlace.MaxPaymentsInBasket, m_WorkPlace.SetMaxPaymentsInBasket, "WorkPlace_SetMaxPaymentsInBasket")
                                .Async().Build();

            // The item list comes from GetNullableItems for the enum, so it holds nullable enum
            // values. The selector Item => Item is the identity because each list item already has
            // the stored type. Compare FiscalRegs, whose selector maps a registrar to its Id.
            PumpIconsPlacement = AsyncItemsCollectionViewFactory.Create(
                EnumItemsListGenerator.GetNullableItems<TUIPumpIconsPlacement>(),
                m_WorkPlace.PumpIconsPlacement, Item => Item, param => m_WorkPlace.SetPumpIconsPlacement(param), "WorkPlace_SetPumpIconsPlacement").Async().Build();

            // Follows the same nullable-enum pattern as PumpIconsPlacement, with TUILayout values
            // and SetUILayout as the writer.
            UILayout = AsyncItemsCollectionViewFactory.Create(
                EnumItemsListGenerator.GetNullableItems<TUILayout>(),
                m_WorkPlace.UILayout, Item => Item, param => m_WorkPlace.SetUILayout(param), "WorkPlace_SetUILayout").Async().Build();

            // A string editor, so unlike the bool? and uint? editors its empty state is whatever
            // string value the work place holds.
            XmlExportPath = ValueEditorFactory.Create(
                                        m_WorkPlace.XmlExportPath, m_WorkPlace.SetXmlExportPath, "WorkPlace_SetXmlExportPath")
                                .Async().Build();

            // Инициализация коллекции отображения выбора BCT.
            BankCardTerminalSelectContexts = new ObservableCollectionMapper<BankCardTerminalSelectContext, Id<CoreCs.BaseTypes.CBankCardTerminal>>(
                m_WorkPlace.AppropriateBankCardTerminals, Id => new BankCardTerminalSelectContext(m_WorkPlace, Id));

            // Инициализация коллекции отображения выбора Scanner.
            ScannerSelectContexts = new ObservableCollectionMapper<ScannerSelectContext, Id<CoreCs.BaseTypes.CScanner>>(
                m_WorkPlace.AppropriateScanners, Id => new ScannerSelectContext(m_WorkPlace, Id));

            // Инициализация коллекции отображения выбора TradeDisplay.
            TradeDisplaySelectContexts = new ObservableCollectionMapper<TradeDisplaySelectContext, Id<CoreCs.BaseTypes.CTradeDisplay>>(
                m_WorkPlace.AppropriateTradeDisplays, Id => new TradeDisplaySelectContext(m_WorkPlace, Id));

            // Created after the three select-context collections. IsVisibleAdvancedBctBindings
            // controls whether the view shows it.
            IsUseAdvancedBctBindings = ValueEditorFactory.Create(
                                     m_WorkPlace.IsUseAdvancedBctBindings, m_WorkPlace.SetIsUseAdvancedBctBindings, "WorkPlace_SetIsUseAdvancedBctBindings")
                                .Async().Build();

            // Runs last, and its work sits in a separate method because it tears down any earlier
            // mapping before building a new one. Only this call site appears here.
            InitDefaultFiscalReg(AsyncItemsCollectionViewFactory);
        }

        /// <summary>
        /// Инициализация команд.
        /// </summary>
        ///
        /// <param name="ItemEditorCommandFactory">Фабрика команд.</param>
        /// <param name="BankCardTerminalConfigurator">Конфигуратор списка BankCardTerminal.</param>
        /// <param name="ScannerConfigurator">Конфигуратор списка Scanner.</param>
        private void InitCommands(IItemEditorCommandFactory ItemEditorCommandFactory, IBankCardTerminalConfigurator BankCardTerminalConfigurator,
                                  IScannerConfigurator ScannerConfigurator)
        {
            // A newly added registrar is passed to SetDefaultFiscalReg, so it becomes the work
            // place's default. The permission check is tied to the current DefaultFiscalReg, and
            // CheckItemDeleted is tied to m_WorkPlace. The navigation lambda reads
            // GasKitNavigation only when invoked.
            RegisterCommand(AddAndOpenFiscalRegEditor = ItemEditorCommandFactory.Create(
                                m_FiscalRegConfigurator, Param => GasKitNavigation.Window.Cfg.FiscalReg(Param), "AddAndOpenFiscalRegEditor")
                            .OnItemAdded(m_WorkPlace.SetDefaultFiscalReg)
                            .CheckCanEdit(m_WorkPlace.DefaultFiscalReg)
                            .CheckItemDeleted(m_WorkPlace)
                            .Build());

            // Opens the registrar held in DefaultFiscalReg through the same navigation target as
            // the add command, without adding anything.
            RegisterCommand(OpenFiscalRegEditor = ItemEditorCommandFactory.Create(
                                m_FiscalRegConfigurator, Param => GasKitNavigation.Window.Cfg.FiscalReg(Param), "OpenFiscalRegEditor")
                            .OpenItem(m_WorkPlace.DefaultFiscalReg)
                            .Build());

            // Permission goes through AddAndOpenBankCardTerminalEditorCanExecute, which only
            // forwards to CheckCanEdit. A refused run is reported through
            // OnForbiddenCommandExecuteWithoutParam with the Configurator_OpenItemEditor event,
            // and the Depends clause re-evaluates the check when CanEdit changes. Unlike the
            // scanner and trade display commands, no OnItemAdded callback is given here.
            RegisterCommand(AddAndOpenBankCardTerminalEditor = ItemEditorCommandFactory.Create(
                                BankCardTerminalConfigurator, Param => GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "AddAndOpenBankCardTerminalEditor")
                            .CanExecute(AddAndOpenBankCardTerminalEditorCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res,
                                    ObraLix.Services.GkStatus.GkEvents.Configurator_OpenItemEditor),
                                    Depends().On(this, X => X.CanEdit))
                            .CheckItemDeleted(m_WorkPlace)
                            .Build());

            // Uses CheckCanEdit directly as the permission check. Each added scanner goes to
            // m_WorkPlace.AddScanner, which puts its id on the work place's appropriate scanners
            // that ScannerSelectContexts maps.
            RegisterCommand(AddAndOpenScannerEditor = ItemEditorCommandFactory.Create(
                                ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "AddAndOpenScannerEditor")
                            .CanExecute(CheckCanEdit, Res => OnForbiddenCommandExecuteWithoutParam(Res, ObraLix.Services.GkStatus.GkEvents.Configurator_OpenItemEditor),
                                    Depends().On(this, X => X.CanEdit))
                            .OnItemAdded(m_WorkPlace.AddScanner)
                            .CheckItemDeleted(m_WorkPlace)
                            .Build());

            // Mirrors the scanner command, but uses the stored m_TradeDisplayConfigurator and
            // hands each added display to m_WorkPlace.AddTradeDisplay.
            RegisterCommand(AddAndOpenTradeDisplayEditor = ItemEditorCommandFactory.Create(
                                m_TradeDisplayConfigurator, Param => GasKitNavigation.Window.Cfg.TradeDisplay(Param), "AddAndOpenTradeDisplayEditor")
                            .CanExecute(CheckCanEdit, Res => OnForbiddenCommandExecuteWithoutParam(Res, ObraLix.Services.GkStatus.GkEvents.Configurator_OpenItemEditor),
                                    Depends().On(this, X => X.CanEdit))
                            .OnItemAdded(m_WorkPlace.AddTradeDisplay)
                            .CheckItemDeleted(m_WorkPlace)
                            .Build());
        }

        /// <summary>
        /// Инициализирует коллекцию выбора фискального регистратора по умолчанию.
        /// </summary>
        ///
        /// <param name="AsyncItemsCollectionViewFactory">Фабрика асинхронных представлений коллекций.</param>
        private void InitDefaultFiscalReg(CoreCs.Collections.IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
        {
            // Releases the previous mapping first so that a repeated call leaves only one mapping
            // alive and registered.
            DestroyDisposable(m_FiscalRegsMap);
            // Pairs the configurator's registrars with the ids in AppropriateFiscalRegs. A
            // registrar matches an id when Reg.Id == Id. NullFiscalReg.Instance is supplied in a
            // separate one-element list, not taken from the configurator.
            m_FiscalRegsMap = CoreCs.Collections.ItemsCollectionMappingFactory<IFiscalReg, Id<CoreCs.BaseTypes.CFiscalReg>>.CreateUniq(
                                   m_FiscalRegConfigurator.Items, m_WorkPlace.AppropriateFiscalRegs, (Reg, Id) => Reg.Id == Id,
                                   new List<IFiscalReg>() { NullFiscalReg.Instance });
            // Registered after creation so the next InitDefaultFiscalReg call, or disposal of this
            // view model, can release it.
            RegisterDisposable(m_FiscalRegsMap);

            // Shows the mapped registrars with DefaultFiscalReg as the selection. The selector
            // FiscalReg => FiscalReg.Id turns a chosen registrar into the id value stored on the
            // work place.
            FiscalRegs = AsyncItemsCollectionViewFactory.Create(m_FiscalRegsMap.Items, m_WorkPlace.DefaultFiscalReg, FiscalReg => FiscalReg.Id, param =>
            {
                // Returns the result of SetDefaultFiscalReg to the view instead of discarding it.
                return m_WorkPlace.SetDefaultFiscalReg(param);
            }, "WorkPlace_SetDefaultFiscalReg").Async().Build();
        }
        #endregion Service methods

        #region Public properties

        /// <summary>
        /// Получает POS-терминал.
        /// </summary>
        ///
        /// <value>
        /// POS-терминал.
        /// </value>
        public IWorkPlace WorkPlace { get { return m_WorkPlace; } }

        /// <summary>
        /// Идентификатор вычислительного модуля. 
        /// </summary>
        public CoreCs.Values.common.Value.IValidatableValue<Id<CoreCs.BaseTypes.CModule>> ModuleId { get { return m_WorkPlace.ModuleId; } }

        /// <summary>
        /// Получает фискальные регистраторы для выбора по умолчанию.
        /// </summary>
        ///
        /// <value>
        /// Фискальные регистраторы для выбора по умолчанию.
        /// </value>
        public CoreCs.Collections.IItemsCollectionView<IFiscalReg> FiscalRegs { get; private set; }
        
        /// <summary>
        /// Настройка IsOnScreenKeyboard.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> IsOnScreenKeyboard { get; private set; }

        /// <summary>
        /// Настройка IsUseAdvancedFrBindings.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> IsUseAdvancedFrBindings { get; private set; }

        /// <summary>
        /// Настройка IsDefaultFiscalRegCanSellFuel.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> IsDefaultFiscalRegCanSellFuel { get; private set; }

        /// <summary>
        /// Настройка IsDefaultFiscalRegCanSellGoods.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> IsDefaultFiscalRegCanSellGoods { get; private set; }

        /// <summary>
        /// ShowTanksPanelSales.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> ShowTanksPanelSales { get; private set; }

        /// <summary>
        /// ShowTanksPanelBasket.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> ShowTanksPanelBasket { get; private set; }

        /// <summary>
        /// ShowTanksPanelLegacySales.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> ShowTanksPanelLegacySales { get; private set; }

        /// <summary>
        /// MaxPaymentsInBasket.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<uint?> MaxPaymentsInBasket { get; private set; }

        /// <summary>
        /// Виды и места размещения пиктограмм ТРК.
        /// </summary>
        public CoreCs.Collections.IItemsCollectionView<TUIPumpIconsPlacement?> PumpIconsPlacement { get; private set; }

        /// <summary>
        /// Компоновка интерфейса.
        /// </summary>
        public CoreCs.Collections.IItemsCollectionView<TUILayout?> UILayout { get; private set; }

        /// <summary>
        /// Путь для экспорта в XML.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<string> XmlExportPath { get; private set; }

        /// <summary>
        /// Получает коллекцию контекстов отображения выбора конфигурации CBankCardTerminal.
        /// </summary>
        ///
        /// <value>
        /// Коллекция контекстов отображения выбора конфигурации CBankCardTerminal.
        /// </value>
        public ObservableCollection<BankCardTerminalSelectContext> BankCardTerminalSelectContexts { get; private set; }

        /// <summary>
        /// Настройка IsUseAdvancedBctBindings.
        /// </summary>
        public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> IsUseAdvancedBctBindings { get; private set; }

        /// <summary>
        /// Отображать ли настройку расширенного назначения.
        /// </summary>
        public bool IsVisibleAdvancedBctBindings
        {
            // Has no setter and reads no state.
            get
            {
                // Returns true unconditionally, so the advanced bank card terminal binding setting
                // is shown whatever the work place holds.
                return true;
            }
        }

        /// <summary>
        /// Получает коллекцию контекстов отображения выбора конфигурации CScanner.
        /// </summary>
        ///
        /// <value>
        /// Коллекция контекстов отображения выбора конфигурации CScanner.
        /// </value>
        public ObservableCollection<ScannerSelectContext> ScannerSelectContexts { get; private set; }

        /// <summary>
        /// Коллекция контекстов отображения выбора конфигурации CTradeDisplay.
        /// </summary>
        public ObservableCollection<TradeDisplaySelectContext> TradeDisplaySelectContexts { get; private set; }

        /// <summary>
        /// Получает или задает комментарии к настройкам модуля.
        /// </summary>
        ///
        /// <value>
        /// Комментарии к настройкам модуля.
        /// </value>
        public CoreCs.Values.common.Value.IValue<string> ModuleComment
        {
            // Stored through Catel's registered ModuleCommentProperty, not a backing field, so
            // reads and writes go through the property bag and change notifications reach
            // bindings.
            get { return GetValue<CoreCs.Values.common.Value.IValue<string>>(ModuleCommentProperty); }
            // Private because only the module mapper callback assigns it, each time the mapper
            // reports a module for ModuleId.
            private set { SetValue(ModuleCommentProperty, value); }
        }

        /// <summary>
        /// Register the ModuleComment property so it is known in the class.
        /// </summary>
        public static readonly PropertyData ModuleCommentProperty = RegisterProperty("ModuleComment", typeof(CoreCs.Values.common.Value.IValue<string>));

        #endregion Public properties

        #region Commands

        /// <summary>
        /// Each command property is assigned once in InitCommands, inside a RegisterCommand call.
        /// </summary>
        public LibCsMvvm.Commands.ICommand AddAndOpenFiscalRegEditor { get; private set; }
        public LibCsMvvm.Commands.ICommand OpenFiscalRegEditor { get; private set; }
        /// <summary>
        /// Its permission is checked through AddAndOpenBankCardTerminalEditorCanExecute, unlike the
        /// scanner and trade display commands, which pass CheckCanEdit directly.
        /// </summary>
        public LibCsMvvm.Commands.ICommand AddAndOpenBankCardTerminalEditor { get; private set; }
        public LibCsMvvm.Commands.ICommand AddAndOpenScannerEditor { get; private set; }
        public LibCsMvvm.Commands.ICommand AddAndOpenTradeDisplayEditor { get; private set; }

        /// <summary>
        /// Forwards to CheckCanEdit and returns its result unchanged, so this command and the two
        /// that use CheckCanEdit directly share the same permission rule.
        /// </summary>
        private CoreCli.Result AddAndOpenBankCardTerminalEditorCanExecute() { return CheckCanEdit(); }
        #endregion
    }
}
