/*
 * Edits one scanner configuration item taken from the screen. The constructor wires async value
 * editors for the number and comment, a module pick list limited to the scanner's appropriate
 * module ids, and a protocol pick list. It also registers commands to add or open the linked
 * module and to configure the scanner. Both the connection check and scanner configuration open
 * the same scanner check-state modal. Their availability depends on protocol, edit rights,
 * deletion state and the scanner's own check flags.
 */
using System.Linq.Expressions;
using System.Reflection;
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Scanner.Params;
using ObraLix.Screens.Configuration.Scanner;
using ObraLix.Screens.Configuration.Module;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Commands.factories;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.Scanner;
using CoreCs.Builders;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using LibCsMvvm.Commands;
using ObraLix.Services.GkStatus;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;


namespace ObraLix.ViewModels.Configuration.Scanner {
    public class ScannerEditorViewModel : CheckableConfiguratorViewModelBase<IScanner, CScanner> {
        public ScannerEditorViewModel(IScannerScreen Screen,
                                      IModuleConfigurator ModuleConfigurator,
                                      IGasKitNavigation GasKitNavigation,
                                      CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory,
                                      IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
                                      IItemEditorCommandFactory ItemEditorCommandFactory,
                                      ILocalizedMessageService LocalizedMessageService,
                                      IGkCommandFactory GkCommandFactory)
        : base(Screen, GasKitNavigation, LocalizedMessageService, GkCommandFactory) {

            Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
            Argument.IsNotNull("Screen", Screen);
            // The configurator item is checked as well, because it becomes the Scanner model that
            // every editor and pick list below reads.
            Argument.IsNotNull("Screen.ConfiguratorItem", Screen.ConfiguratorItem);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);

            m_Screen                     = Screen;
            m_ModuleConfigurator         = ModuleConfigurator;

            // Scanner must be assigned before the editors and the Init calls, since they read its
            // values and bind its setters.
            Scanner                      = Screen.ConfiguratorItem;

            // Each editor starts from the scanner's current value and writes user changes back
            // through the matching scanner setter. The string names the edit operation for the
            // factory.
            Num                          = ValueEditorFactory.Create(Scanner.Num,                 param => Scanner.SetNum(param                ), "Scanner_SetNum")                .Async().Build();
            ScannerComment               = ValueEditorFactory.Create(Scanner.UserComment,         param => Scanner.SetUserComment(param        ), "Scanner_SetUserComment")        .Async().Build();

            // Modules is built before Protocols, but the two do not depend on each other.
            InitModules                 (AsyncItemsCollectionViewFactory);
            InitProtocols               (AsyncItemsCollectionViewFactory);


            // When a module is created here, it is given the MTGkTradeEqServer type and its id is
            // stored on the scanner through the two OnItemAdded callbacks. The command is also
            // checked against edit rights for ModuleId and against the scanner being deleted.
            RegisterCommand(AddAndOpenModuleEditor = ItemEditorCommandFactory
                .Create(m_ModuleConfigurator, Module => GasKitNavigation.Window.Cfg.Module(Module), "AddAndOpenModuleEditor")
                    .OnItemAdded(M => M.SetModuleType(TModuleTypes.MTGkTradeEqServer))
                    .OnItemAdded(Scanner.SetModuleId)
                    .CheckCanEdit(Scanner.ModuleId)
                    .CheckItemDeleted(Scanner)
                    .Build());


            // Opens the module whose id is currently held in Scanner.ModuleId.
            RegisterCommand(OpenModuleEditor = ItemEditorCommandFactory
                .Create(m_ModuleConfigurator, Param => GasKitNavigation.Window.Cfg.Module(Param), "OpenModuleEditor")
                    .OpenItem(Scanner.ModuleId)
                    .Build());


            // The can-execute result is recomputed whenever any listed scanner value or CanEdit
            // changes. A refusal is reported as a blocking message for the
            // Configurator_ConfigureScanner event.
            RegisterCommand(ConfigureScanner = GkCommandFactory
                .CreateCommand(OnConfigureScannerExecute, "ConfigureScanner")
                    .CanExecute(OnConfigureScannerCanExecute, Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Configurator_ConfigureScanner),
                        Depends()
                            .On(Scanner.CanStartCheck)
                            .On(Scanner.IsDeleted)
                            .On(Scanner.Protocol)
                            .On(Scanner.IsUsbCanStartCheck)
                            .On<ScannerEditorViewModel, bool>(this, (x => x.CanEdit)))
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_ConfigureScanner, Result))
                    .Build());

            // CheckConnection belongs to the base class. Adding the protocol dependency makes its
            // availability refresh on a protocol change, which CanCheckConnectionExecute relies
            // on.
            CheckConnection.AddCanExecuteDepends(Depends()
                .On(Scanner.Protocol));

        }


        #region Properties & Fields

        /// <summary>
        /// Catel property fed from the Scanner model's Params through the ViewModelToModel mapping
        /// below.
        /// </summary>
        public static readonly PropertyData ParamsProperty = RegisterProperty<ScannerEditorViewModel, IParams>(model => model.Params, default(IParams), null, false);
        [ViewModelToModel("Scanner")]
        public IParams Params {
            get { return GetValue<IParams>(ParamsProperty); }
            private set { SetValue(ParamsProperty, value); }
        }


        /// <summary>
        /// Marked as the Catel model, so mapped properties such as Params read from whatever
        /// scanner is set here.
        /// </summary>
        [Model]
        private IScanner Scanner {
            get { return GetValue<IScanner>(ScannerProperty); }
            set { SetValue(ScannerProperty, value); }
        }
        public static readonly PropertyData ScannerProperty = RegisterProperty<ScannerEditorViewModel, IScanner>(model => model.Scanner, default(IScanner));



        public IValueEditor<string>                         ScannerComment          { get; private set; }
        public IValueEditor<bool?>                          CardControl             { get; private set; }
        public IValueEditor<bool?>                          AutoScan                { get; private set; }
        public IValueEditor<string>                         ModuleComment           { get; private set; }
        public IValueEditor<Num<CScanner>>                  Num                     { get; private set; }

        public IItemsCollectionView<IModule>                Modules                 { get; private set; }
        public IItemsCollectionView<TScannerProtocols?>     Protocols               { get; private set; }



        public ICommand ConfigureScanner { get; private set; }

        public ICommand AddAndOpenModuleEditor { get; private set; }
        public ICommand OpenModuleEditor { get; private set; }

        private readonly IScannerScreen m_Screen;
        private readonly IModuleConfigurator m_ModuleConfigurator;
        /// <summary>
        /// Owned mapping between the configurator's modules and the scanner's allowed ids. It is
        /// registered as disposable so the base class releases it.
        /// </summary>
        private IItemsCollectionMapping<IModule> m_ModulesMap;
        #endregion

        /// <summary>
        /// Connection checking needs a scanner and a concrete protocol other than USB. USB scanners
        /// go through ConfigureScanner instead. For example, Com returns Ok, while SPUsb or
        /// Undefined_ScannerCommunicator is refused.
        /// </summary>
        protected override Result CanCheckConnectionExecute() {
            if (Scanner == null) {
                return ResCode.CommandForbidden_ValuesWasNotSet;
            }

            if (Scanner.Protocol.GetVal() == TScannerProtocols.Undefined_ScannerCommunicator) {
                return ResCode.CommandForbidden_ValuesWasNotSet;
            }

            if (Scanner.Protocol.GetVal() == TScannerProtocols.SPUsb) {
                return ResCode.CommandForbidden_ValuesWasNotSet;
            }

            return ResCode.Ok;
        }


        /// <summary>
        /// Checks run in a fixed order. Missing edit rights or a deleted scanner give WrongModel.
        /// Any protocol other than SPUsb gives ValuesWasNotSet. Only after those does the USB
        /// readiness flag, and then CanStartCheck, decide the result.
        /// </summary>
        private Result OnConfigureScannerCanExecute() {
            if(!CanEdit) {
                return ResCode.CommandForbidden_WrongModel;
            }

            if(Scanner.IsDeleted.GetVal()) {
                return ResCode.CommandForbidden_WrongModel;
            }

            if(Scanner.Protocol.GetVal() != TScannerProtocols.SPUsb) {
                return ResCode.CommandForbidden_ValuesWasNotSet;
            }

            if(!Scanner.IsUsbCanStartCheck.GetVal()) {
                return ResCode.CommandForbidden_ItemWasDeleted;
            }

            if(Scanner.CanStartCheck.GetVal()) {
                return ResCode.Ok;
            }

            return ResCode.CommandForbidden_ValuesWasNotSet;
        }


        private Result OnConfigureScannerExecute() {
            // Passes true as the attempt flag, unlike the connection check, which computes it per
            // protocol.
            return GasKitNavigation.Modal.Cfg.ScannerCheckState(Scanner, m_Screen.ConfigurationItemInfo, true);
        }

        private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            // Any earlier mapping is destroyed before a new one is built, so repeated
            // initialisation does not keep a stale mapping registered.
            base.DestroyDisposable(m_ModulesMap);
            // Keeps only configurator modules whose Id equals one of Scanner.AppropriateModuleIds,
            // with each id matched once.
            m_ModulesMap = ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq(m_ModuleConfigurator.Items, Scanner.AppropriateModuleIds, (Module, Id) => Module.Id == Id);
            base.RegisterDisposable(m_ModulesMap);

            // The list shows mapped modules, while the selection is the scanner's ModuleId: each
            // item is projected to its Id, and a new pick is written back through SetModuleId.
            Modules = AsyncItemsCollectionViewFactory.Create(m_ModulesMap.Items, Scanner.ModuleId, Item => Item.Id, param => Scanner.SetModuleId(param), "Scanner_SetModuleId").Async().Build();
        }

        private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            // Protocol values serve both as the items and as the selection key, so the selected
            // item equals Scanner.Protocol.
            Protocols = AsyncItemsCollectionViewFactory.Create(Scanner.AppropriateProtocols, Scanner.Protocol, Item => Item, param => Scanner.SetProtocol(param), "Scanner_SetProtocol").Async().Build();
        }

        protected override Result OnCheckConnectionExecute() {
            // Ошибки будут обрабатывать в окне результат проверки коннекта только для USB
            // LPT и COM сразу поотказу проинитятся. Для остальных протоколов не определены тестовые команды.
            var Attempt = (Protocols.Selected != TScannerProtocols.Com && Protocols.Selected != TScannerProtocols.Lpt
                            && Protocols.Selected != TScannerProtocols.Cdc && Protocols.Selected != TScannerProtocols.Virtual);

            return GasKitNavigation.Modal.Cfg.ScannerCheckState(Scanner, m_Screen.ConfigurationItemInfo, Attempt);
        }
    }
}
