/*
 * Lets a user edit one terminal configuration item. Every scalar setting becomes a value editor
 * that reads the terminal's value and writes through its Set method. Every device or pay-mode
 * reference becomes a selectable view over the matching configurator's items, filtered by the
 * terminal's own id collections. The terminal object taken from the screen is the state all
 * members share. Fuel pumps sit in three mappings, and four async commands move the selected pump
 * onto or off the left or right side. Other commands open or create related items in their own
 * editors, and validation helpers group the terminal's values.
 */
namespace ObraLix.ViewModels.Configuration.Terminal {
    using System;
    using System.Windows;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using CoreCs.Values;
    using CoreCli;
    using CoreCs.BaseTypes;
    using Catel.Data;
    using LibCommonCs.Values.ValueEditor;
    using Catel;
    using Catel.Collections;
    using CoreCs.Tasks.Executor;
    using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
    using ObraLix.ViewModels.Commands.factories;
    using Catel.Services;
    using ObraLix.ViewModels.Helpers.impl;
    using MessageBox = Catel.IoC.ServiceLocator;
    using LibCsMvvm.Commands;
    using Catel.IoC;
    using CoreCs.Collections;
    using CoreCs.Values.common.ValueEditor;
    using CoreCs.Values.common.Value;
    using CoreCs.Builders;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Models.Configuration.Terminal;
    using ObraLix.Models.Configuration.PayMode;
    using ObraLix.Models.Common;
    using ObraLix.Models.Configuration.FuelPump;
    using ObraLix.Models.Configuration.Scanner;
    using ObraLix.Models.Configuration.BillAcceptor;
    using System.IO;
    using VelveTo.Configurator;
    using ObraLix.Models.Configuration.FiscalReg;
    using ObraLix.Services.GkStatus;
    using MessagingToolkit.QRCode.Codec;
    using ObraLix.Models.Configuration.PinPad;
    using ObraLix.Models.Configuration.BankCardTerminal;
    using CoreCs.MethodExt;
    using ObraLix.Screens.Configuration.Terminal;
    using Helpers;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.Message;
    using CoreCs.Collections.impl;
    using ObraLix.ViewModels.Helpers;
    using ObraLix.ViewModels.Configuration.Common;
    using CoreCs.Services;
    using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
    using LibCommonCs.Values.ValueEditor.factories;
    using Log = CoreCli.Log;
    /// <summary>
    /// Editor view model for an ITerminal keyed by CGkTerminal. The screen, navigation, message
    /// service and command factory go to the base constructor, and GasKitNavigation is used later
    /// by the commands to open related editor windows.
    /// </summary>
    public class TerminalEditorViewModel : ItemEditorViewModel<ITerminal, CGkTerminal> {
        #region fields

		/// <summary>
		/// The terminal being edited, read once from the screen's ConfiguratorItem. Every editor,
		/// mapping, command and validation helper reads from or writes to this same instance.
		/// </summary>
		readonly ITerminal                     m_Terminal;
        /// <summary>
        /// Configurator services whose Items collections feed the mappings below and whose item
        /// types the Open and AddAndOpen commands edit.
        /// </summary>
        readonly IFiscalRegConfigurator        m_FiscalRegConfigurator;
        readonly IFuelPumpConfigurator         m_FuelPumpConfigurator;
        readonly IBillAcceptorConfigurator     m_BillAcceptorConfigurator;
        readonly IScannerConfigurator          m_ScannerConfigurator;
        /// <summary>
        /// Used only by IsIsDbgNoStackBillSetter, which posts the password prompt through it
        /// instead of showing it inside the setter call.
        /// </summary>
        readonly IDispatcherService            m_DispatcherService;
        readonly IBankCardTerminalConfigurator m_BankCardTerminalConfigurator;
        readonly IPinPadConfigurator           m_PinPadConfigurator;
        /// <summary>
        /// Creates the executor handed to the password prompt; that executor calls
        /// SetIsDbgNoStackBill with the entered string.
        /// </summary>
        readonly IAsyncExecutorFactory         m_AsyncExecutorFactory;
        /// <summary>
        /// Feeds both the cash and the pay card mappings, so both pay mode lists draw on the same
        /// items.
        /// </summary>
        readonly IPayModeConfigurator          m_PayModeConfigurator;
        /// <summary>
        /// Mappings from a configurator's item list to one of the terminal's id collections, built
        /// by CreateUniq with an Id equality match. They are not readonly because each Init method
        /// replaces its mapping, calling DestroyDisposable on the old one first and
        /// RegisterDisposable on the new one.
        /// </summary>
        IItemsCollectionMapping<IFiscalReg>        m_FiscalRegsMap;
        IItemsCollectionMapping<IPayMode>          m_CashPayModeMap;
        /// <summary>
        /// Left and right side pumps are separate mappings over the same fuel pump items, filtered
        /// by the terminal's LeftSideFuelPumps and RightSideFuelPumps. m_FuelPumpMap uses
        /// AppropriateFuelPumps and backs the list that pumps are added from.
        /// </summary>
        IItemsCollectionMapping<IFuelPump>         m_LeftSideFuelPumpMap;
        IItemsCollectionMapping<IFuelPump>         m_RightSideFuelPumpMap;
        IItemsCollectionMapping<IFuelPump>         m_FuelPumpMap;
        IItemsCollectionMapping<IBillAcceptor>     m_BillAcceptorsMap;
        IItemsCollectionMapping<IScanner>          m_ScannerMap;
        /// <summary>
        /// Built from the same pay mode items as m_CashPayModeMap but filtered by
        /// AppropriatePayCardPayModes, so the cash list and the card list can hold different pay
        /// modes.
        /// </summary>
        IItemsCollectionMapping<IPayMode>          m_PayCardPayModeMap;
        IItemsCollectionMapping<IBankCardTerminal> m_BankCardTerminalMap;
        IItemsCollectionMapping<IPinPad>           m_PinPadMap;
        /// <summary>
        /// Log produced by CreateLog from the injected one. It is used for the warnings in the add
        /// handlers and is passed to every validation helper.
        /// </summary>
        readonly CoreCli.Log.ILog              m_Log;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TerminalEditorViewModel"/> class.
        /// </summary>
		public TerminalEditorViewModel(
            ITerminalEditorScreen                  TerminalScreen,
            IValueEditorFactory                    ValueEditorFactory,
            IItemsCollectionViewFactory            AsyncItemsCollectionViewFactory,
            IPayModeConfigurator                   PayModeConfigurator,
            IFiscalRegConfigurator                 FiscalRegConfigurator,
            IFuelPumpConfigurator                  FuelPumpConfigurator,
            IBillAcceptorConfigurator              BillAcceptorConfigurator,
            IScannerConfigurator                   ScannerConfigurator,
            IGkCommandFactory                      GkCommandFactory,
            IGasKitNavigation                      GasKitNavigation,
            IItemEditorCommandFactory              ItemEditorCommandFactory,
            IDispatcherService                     DispatcherService,
            ILocalizedMessageService               LocalizedMessageService,
            IBankCardTerminalConfigurator          BankCardTerminalConfigurator,
            IPinPadConfigurator                    PinPadConfigurator,
            IAsyncExecutorFactory                  ExecutorFactory,

            CoreCli.Log.ILog Log)
            : base(TerminalScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory) {

            #region Ctor args checking
            // All guard clauses run before any field is assigned, so a null dependency among those
            // checked stops construction before anything is built. Each check names the parameter
            // it tests.
            Argument.IsNotNull("TerminalScreen", TerminalScreen);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
            Argument.IsNotNull("FiscalRegConfigurator", FiscalRegConfigurator);
            Argument.IsNotNull("FuelPumpConfigurator", FuelPumpConfigurator);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
            Argument.IsNotNull("BillAcceptorConfigurator", BillAcceptorConfigurator);
            Argument.IsNotNull("ScannerConfigurator", ScannerConfigurator);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("BankCardTerminalConfigurator", BankCardTerminalConfigurator);
            Argument.IsNotNull("PinPadConfigurator", PinPadConfigurator);
            Argument.IsNotNull("Log", Log);
            #endregion

            // The reference is stored in a readonly field, so this view model keeps editing the
            // same terminal for its whole life.
            m_Terminal                     = TerminalScreen.ConfiguratorItem;
            m_PayModeConfigurator          = PayModeConfigurator;
			m_FiscalRegConfigurator        = FiscalRegConfigurator;
            m_FuelPumpConfigurator         = FuelPumpConfigurator;
            m_BillAcceptorConfigurator     = BillAcceptorConfigurator;
            m_ScannerConfigurator          = ScannerConfigurator;
            m_DispatcherService            = DispatcherService;
            m_BankCardTerminalConfigurator = BankCardTerminalConfigurator;
            m_PinPadConfigurator           = PinPadConfigurator;
            m_AsyncExecutorFactory         = ExecutorFactory;

            // Everything after this point uses the result of CreateLog, not the raw Log parameter.
            m_Log                          = CreateLog(Log);

            //Инициализация журнала
            //Initialization of log

            InitProperties     (ValueEditorFactory, AsyncItemsCollectionViewFactory);
            // InitProperties runs first and builds every editor, mapping and view. InitCommands
            // then wires commands to the terminal's id values and to the configurators.
            // InitValidations comes last and is where FuelPumpsValidation gets assigned, so that
            // property stays null until then.
            InitCommands       (GkCommandFactory, ItemEditorCommandFactory);
            InitValidations();
        }
        /// <summary>
        /// Creates one value editor per scalar terminal setting, then the pin pad and bank card
        /// terminal mappings and views. It hands languages, scanners, fiscal registers, pay modes,
        /// bill acceptors and fuel pumps to their own Init methods. Every editor follows one
        /// pattern: the terminal's current value, a delegate calling the terminal's Set method, a
        /// distinct name string, and EditorAsyncMode.AsynchronGetter before Build.
        /// </summary>
        void InitProperties(IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {

            // Num is typed Num<CGkTerminal> rather than a plain number. Its setter, like the
            // others, returns whatever the terminal's Set method returns.
            Num  = ValueEditorFactory.Create(m_Terminal.Num, param => m_Terminal.SetNum(param), "Terminal_SetNum")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            ChequeName = ValueEditorFactory.Create(m_Terminal.ChequeName, param => m_Terminal.SetChequeName(param), "Terminal_SetChequeName")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsReceiptBeforeTransaction = ValueEditorFactory.Create(m_Terminal.IsReceiptBeforeTransaction, param => m_Terminal.SetIsReceiptBeforeTransaction(param), "Terminal_SetIsReceiptBeforeTransaction")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsBankCardStornoCheque = ValueEditorFactory.Create(m_Terminal.IsBankCardStornoCheque, param => m_Terminal.SetIsBankCardStornoCheque(param), "Terminal_SetIsBankCardStornoCheque")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            // The allowance flags from here use B as the lambda parameter and name strings
            // prefixed m_Terminal_. Otherwise they are built the same way as the param lambdas
            // above.
            IsLocalProcessingAllowed  = ValueEditorFactory.Create(m_Terminal.IsLocalProcessingAllowed, B => m_Terminal.SetLocalProcessingAllowed(B),       "m_Terminal_SetLocalProcessingAllowed")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsCashAllowed              = ValueEditorFactory.Create(m_Terminal.IsCashAllowed,              B => m_Terminal.SetCashAllowed(B),                 "m_Terminal_SetCashAllowed")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsSolroZoCardsAllowed       = ValueEditorFactory.Create(m_Terminal.IsSolroZoCardsAllowed,       B => m_Terminal.SetSolroZoCardsAllowed(B),          "m_Terminal_SetSolroZoCardsAllowed")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsPayCardAllowed           = ValueEditorFactory.Create(m_Terminal.IsPayCardAllowed,           B => m_Terminal.SetPayCardAllowed(B),              "m_Terminal_SetPayCardAllowed")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsVoucherAllowed           = ValueEditorFactory.Create(m_Terminal.IsVoucherAllowed,           B => m_Terminal.SetVoucherAllowed(B),              "m_Terminal_SetVoucherAllowed")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsUseAudioInstructions     = ValueEditorFactory.Create(m_Terminal.IsUseAudioInstructions, param => m_Terminal.SetIsUseAudioInstructions(param), "Terminal_SetIsUseAudioInstructions")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsUseInputFiscalRegOfdInfo = ValueEditorFactory.Create(m_Terminal.IsUseInputFiscalRegOfdInfo, param => m_Terminal.SetIsUseInputFiscalRegOfdInfo(param), "Terminal_SetIsUseInputFiscalRegOfdInfo")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            IsAllowPayBonus = ValueEditorFactory.Create(m_Terminal.IsAllowPayBonus, param => m_Terminal.SetIsAllowPayBonus(param), "Terminal_SetIsAllowPayBonus")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            TemplatePhoneNumberForSmsCheque = ValueEditorFactory.Create(m_Terminal.TemplatePhoneNumberForSmsCheque, param => m_Terminal.SetTemplatePhoneNumberForSmsCheque(param), "Terminal_SetTemplatePhoneNumberForSmsCheque")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            PathToCustomUI = ValueEditorFactory.Create(m_Terminal.PathToCustomUI, param => m_Terminal.SetPathToCustomUI(param), "Terminal_SetPathToCustomUI")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            PathToSoundFiles = ValueEditorFactory.Create(m_Terminal.PathToSoundFiles, param => m_Terminal.SetPathToSoundFiles(param), "Terminal_SetPathToSoundFiles")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            // Minimum and maximum sums are independent editors, and this class never compares one
            // value against the other. Both values are listed in the second validation helper in
            // InitValidations.
            MinOrderMoneySumm = ValueEditorFactory.Create(m_Terminal.MinOrderMoneySumm, param => m_Terminal.SetMinOrderMoneySumm(param), "Terminal_SetMinOrderMoneySumm")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            MaxOrderMoneySumm = ValueEditorFactory.Create(m_Terminal.MaxOrderMoneySumm, param => m_Terminal.SetMaxOrderMoneySumm(param), "Terminal_SetMaxOrderMoneySumm")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            // The attempt count and the timeouts below are uint? editors, so a value can be absent
            // as well as zero.
            PswdAttemptCount = ValueEditorFactory.Create(m_Terminal.PswdAttemptCount, param => m_Terminal.SetPswdAttemptCount(param), "Terminal_SetPswdAttemptCount")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            UserIdleTimeoutGetMoney = ValueEditorFactory.Create(m_Terminal.UserIdleTimeoutGetMoney, param => m_Terminal.SetUserIdleTimeoutGetMoney(param), "Terminal_SetUserIdleTimeoutGetMoney")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            UserIdleTimeoutNewTask = ValueEditorFactory.Create(m_Terminal.UserIdleTimeoutNewTask, param => m_Terminal.SetUserIdleTimeoutNewTask(param), "Terminal_SetUserIdleTimeoutNewTask")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            StartPumpIdleTimeout = ValueEditorFactory.Create(m_Terminal.StartPumpIdleTimeout, param => m_Terminal.SetStartPumpIdleTimeout(param), "Terminal_SetStartPumpIdleTimeout")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
            AutoCloseOpenedBasketTimeout = ValueEditorFactory
                .Create(m_Terminal.AutoCloseOpenedBasketTimeout, param => m_Terminal.SetAutoCloseOpenedBasketTimeout(param), "Terminal_AutoCloseOpenedBasketTimeout")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
            Name = ValueEditorFactory.Create(m_Terminal.Name, S => m_Terminal.SetName(S), "m_Terminal_SetName")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
            // INN passes the method group m_Terminal.SetINN instead of a lambda. The editor still
            // ends up calling the same terminal setter.
            INN = ValueEditorFactory.Create(m_Terminal.INN, m_Terminal.SetINN, "m_Terminal_SetINN")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
            // An ordinary string editor that writes straight through SetServicePassword.
            // IsDbgNoStackBill below asks for a password before it writes.
            ServicePassword = ValueEditorFactory.Create(m_Terminal.ServicePassword, S => m_Terminal.SetServicePassword(S), "Terminal_SetServicePassword")
                    .Async(EditorAsyncMode.AsynchronGetter)
                    .Build();
            // This editor's setter does not write to the terminal itself. IsIsDbgNoStackBillSetter
            // schedules a password prompt, and the terminal's value changes only when the prompt's
            // executor runs.
            IsDbgNoStackBill = ValueEditorFactory.Create(m_Terminal.IsDbgNoStackBill, IsIsDbgNoStackBillSetter, "Terminal_IsIsDbgNoStackBill")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
            MinOrderVolume = ValueEditorFactory.Create(m_Terminal.MinOrderVolume, param => m_Terminal.SetMinOrderVolume(param), "Terminal_SetMinOrderVolume")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
            MaxOrderVolume = ValueEditorFactory.Create(m_Terminal.MaxOrderVolume, param => m_Terminal.SetMaxOrderVolume(param), "Terminal_SetMaxOrderVolume")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();

            // On this first pass from the constructor the field is still null when
            // DestroyDisposable receives it. The same destroy, create, register order is kept in
            // every Init method below.
            DestroyDisposable(m_PinPadMap);
            m_PinPadMap = ItemsCollectionMappingFactory<IPinPad, Id<CPinPad>>
            .CreateUniq(m_PinPadConfigurator.Items, m_Terminal.AppropriatePinPads, (Reg, Id) => Reg.Id == Id);
            RegisterDisposable(m_PinPadMap);
            // Lists the mapped pin pads, selects the one whose Id equals the terminal's PinPadId,
            // and writes a new choice through SetPinPadId.
            PinPads = AsyncItemsCollectionViewFactory
                .Create<IPinPad, Id<CPinPad>>(m_PinPadMap.Items, m_Terminal.PinPadId, Item => Item.Id, id => m_Terminal.SetPinPadId(id), "Terminal_SetPinPadId")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();

            DestroyDisposable(m_BankCardTerminalMap);
            m_BankCardTerminalMap = ItemsCollectionMappingFactory<IBankCardTerminal, Id<CBankCardTerminal>>
            .CreateUniq(m_BankCardTerminalConfigurator.Items, m_Terminal.AppropriateBankCardTerminals, (Reg, Id) => Reg.Id == Id);
            RegisterDisposable(m_BankCardTerminalMap);
            // Same shape as PinPads: the selection key is BankCardTerminal.Id, compared against
            // the terminal's BankCardTerminalId.
            BankCardTerminals = AsyncItemsCollectionViewFactory
                .Create<IBankCardTerminal, Id<CBankCardTerminal>>(m_BankCardTerminalMap.Items, m_Terminal.BankCardTerminalId, BankCardTerminal => BankCardTerminal.Id, id => m_Terminal.SetBankCardTerminalId(id), "Terminal_SetBankCardTerminalId")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();

            // The language, scanner, fiscal register, pay mode and bill acceptor views get the
            // view factory. The three fuel pump mappings need none because they are exposed as
            // plain observable collections.
            InitLanguages(AsyncItemsCollectionViewFactory);
            InitScanners(AsyncItemsCollectionViewFactory);
            InitFiscalRegs(AsyncItemsCollectionViewFactory);
            InitPayModes(AsyncItemsCollectionViewFactory);
			InitBillAcceptors(AsyncItemsCollectionViewFactory);
            InitFuelPumps();
			InitLeftSideFuelPumps();
			InitRightSideFuelPumps();

		}
        /// <summary>
        /// Languages gets one LanguageContent per value returned by EnumItemsListGenerator, which
        /// is given an array holding only the enum's default value. BaseLanguage is a view over the
        /// terminal's LegalLanguages, not over Languages.
        /// </summary>
        void InitLanguages(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            // A new collection is created on every call, so the Languages reference changes if
            // this method runs again.
            Languages = new ObservableCollection<ILanguageContent>();
            EnumItemsListGenerator.GetItems<TGkTerminalUILanguages>(new[] { default(TGkTerminalUILanguages) })
            .ForEach(L => Languages.Add(new LanguageContent(m_Terminal, L)));
            // The key selector unwraps each IValidatableValue to its nullable enum. The selection
            // is therefore compared against m_Terminal.BaseLanguage, and SetBaseLanguage receives
            // that nullable value.
            BaseLanguage = AsyncItemsCollectionViewFactory
                .Create<IValidatableValue<TGkTerminalUILanguages?>, TGkTerminalUILanguages?>(m_Terminal.LegalLanguages, m_Terminal.BaseLanguage, Value => Value.Value, Value => m_Terminal.SetBaseLanguage(Value), "Terminal_SetBaseLanguage")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();

        }
        /// <summary>
        /// Builds the fiscal register mapping from the configurator's items and the terminal's
        /// AppropriateFiscalRegs. It then builds a view that selects by FiscalRegId and writes
        /// through SetFiscalRegId.
        /// </summary>
        void InitFiscalRegs(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            DestroyDisposable(m_FiscalRegsMap);
            m_FiscalRegsMap = ItemsCollectionMappingFactory<IFiscalReg, Id<CFiscalReg>>
            .CreateUniq(m_FiscalRegConfigurator.Items, m_Terminal.AppropriateFiscalRegs, (Reg, Id) => Reg.Id == Id);
            RegisterDisposable(m_FiscalRegsMap);
            // FiscalRegs is backed by a registered Catel property, so assigning it goes through
            // SetValue and raises a property change.
            FiscalRegs = AsyncItemsCollectionViewFactory
                .Create<IFiscalReg, Id<CFiscalReg>>(m_FiscalRegsMap.Items, m_Terminal.FiscalRegId, FiscalReg => FiscalReg.Id, param => m_Terminal.SetFiscalRegId(param), "Terminal_SetFiscalRegId")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
        }

        /// <summary>
        /// Same pattern for bill acceptors: items filtered by AppropriateBillAcceptors, selection
        /// by BillAcceptorId, writes through SetBillAcceptorId.
        /// </summary>
        void InitBillAcceptors(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)	        {

			DestroyDisposable(m_BillAcceptorsMap);
			m_BillAcceptorsMap = ItemsCollectionMappingFactory<IBillAcceptor, Id<CBillAcceptor>>
			.CreateUniq(m_BillAcceptorConfigurator.Items, m_Terminal.AppropriateBillAcceptors, (Reg, Id) => Reg.Id == Id);
			RegisterDisposable(m_BillAcceptorsMap);

			BillAcceptors = AsyncItemsCollectionViewFactory
				.Create<IBillAcceptor, Id<CBillAcceptor>>(m_BillAcceptorsMap.Items, m_Terminal.BillAcceptorId, BillAcceptor => BillAcceptor.Id, param => m_Terminal.SetBillAcceptorId(param), "Terminal_SetBillAcceptorId")
				.Async(EditorAsyncMode.AsynchronGetter)
				.Build();
		}
        /// <summary>
        /// Builds two mappings from the same pay mode items. AppropriateCashPayModes feeds
        /// PayModes, bound to DefaultPayMode; AppropriatePayCardPayModes feeds CardsPayModes, bound
        /// to CardsPayMode. Both mappings exist before either view is built, and each view gets its
        /// own item list.
        /// </summary>
        void InitPayModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            DestroyDisposable(m_CashPayModeMap);
            m_CashPayModeMap = ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>
            .CreateUniq(m_PayModeConfigurator.Items, m_Terminal.AppropriateCashPayModes, (Reg, Id) => Reg.Id == Id);
            RegisterDisposable(m_CashPayModeMap);

            DestroyDisposable(m_PayCardPayModeMap);
            m_PayCardPayModeMap = ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>
            .CreateUniq(m_PayModeConfigurator.Items, m_Terminal.AppropriatePayCardPayModes, (Reg, Id) => Reg.Id == Id);
            RegisterDisposable(m_PayCardPayModeMap);

            // CardsPayModes is a plain auto-property. PayModes below goes through a registered
            // Catel property.
            CardsPayModes = AsyncItemsCollectionViewFactory
                .Create<IPayMode, Id<CPayMode>>(m_PayCardPayModeMap.Items, m_Terminal.CardsPayMode, PayMode => PayMode.Id, param => m_Terminal.SetCardsPayMode(param), "Terminal_SetCardsPayMode")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();

            PayModes = AsyncItemsCollectionViewFactory
                .Create<IPayMode, Id<CPayMode>>(m_CashPayModeMap.Items, m_Terminal.DefaultPayMode, PayMode => PayMode.Id, param => m_Terminal.SetDefaultPayMode(param), "Terminal_SetDefaultPayMode")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
        }
		/// <summary>
		/// Only creates the mapping and builds no view. FuelPumps reads m_FuelPumpMap.Items on
		/// every get, so it always returns the collection of the current mapping.
		/// </summary>
		void InitFuelPumps() {
			DestroyDisposable(m_FuelPumpMap);
			m_FuelPumpMap = ItemsCollectionMappingFactory<IFuelPump, Id<CPump>>
			.CreateUniq(m_FuelPumpConfigurator.Items, m_Terminal.AppropriateFuelPumps, (Reg, Id) => Reg.Id == Id);
			RegisterDisposable(m_FuelPumpMap);
		}
		/// <summary>
		/// The left side list comes from the terminal's LeftSideFuelPumps ids. AddLeftFuelPump and
		/// RemoveLeftFuelPump change that id collection through the terminal.
		/// </summary>
		void InitLeftSideFuelPumps() {
			DestroyDisposable(m_LeftSideFuelPumpMap);
			m_LeftSideFuelPumpMap = ItemsCollectionMappingFactory<IFuelPump, Id<CPump>>
			.CreateUniq(m_FuelPumpConfigurator.Items, m_Terminal.LeftSideFuelPumps, (Reg, Id) => Reg.Id == Id);
			RegisterDisposable(m_LeftSideFuelPumpMap);
		}
		/// <summary>
		/// Mirror of InitLeftSideFuelPumps for the terminal's RightSideFuelPumps.
		/// </summary>
		void InitRightSideFuelPumps() {
			DestroyDisposable(m_RightSideFuelPumpMap);
			m_RightSideFuelPumpMap = ItemsCollectionMappingFactory<IFuelPump, Id<CPump>>
			.CreateUniq(m_FuelPumpConfigurator.Items, m_Terminal.RightSideFuelPumps, (Reg, Id) => Reg.Id == Id);
			RegisterDisposable(m_RightSideFuelPumpMap);
		}

        /// <summary>
        /// All four scanner views share m_ScannerMap.Items and differ only in the terminal id they
        /// select by and the setter they call. Nothing here stops one scanner from being chosen for
        /// several roles.
        /// </summary>
        void InitScanners(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) {
            DestroyDisposable(m_ScannerMap);
            // Unlike every other mapping in this class, CreateUniq gets a fourth argument here: a
            // list holding NullScanner.Instance.
            m_ScannerMap = ItemsCollectionMappingFactory<IScanner, Id<CScanner>>
            .CreateUniq(m_ScannerConfigurator.Items, m_Terminal.AppropriateScanners, (Reg, Id) => Reg.Id == Id, new List<IScanner> { NullScanner.Instance });
            RegisterDisposable(m_ScannerMap);

			// The setter called here is SetScannerSolroZoCardsId, while the id read is
			// ScannerSolroZoCardId. Both names are used as they stand on the terminal.
			ScannerSolroZoCard = AsyncItemsCollectionViewFactory
                .Create<IScanner, Id<CScanner>>(m_ScannerMap.Items, m_Terminal.ScannerSolroZoCardId, Scanner => Scanner.Id, Id => m_Terminal.SetScannerSolroZoCardsId(Id), "Terminal_SetScannerSolroZoCardsId")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
			ScannerPayCards = AsyncItemsCollectionViewFactory
                .Create<IScanner, Id<CScanner>>(m_ScannerMap.Items, m_Terminal.ScannerPayCardId, Scanner => Scanner.Id, Id => m_Terminal.SetScannerPayCardId(Id), "Terminal_SetScannerPayCardId")
                .Async(EditorAsyncMode.AsynchronGetter)
                .Build();
			ScannerMifare = AsyncItemsCollectionViewFactory
				.Create<IScanner, Id<CScanner>>(m_ScannerMap.Items, m_Terminal.ScannerMifareId, Scanner => Scanner.Id, Id => m_Terminal.SetScannerMifareId(Id), "Terminal_SetScannerMifareId")
				.Async(EditorAsyncMode.AsynchronGetter)
				.Build();
			ScannerBarcode = AsyncItemsCollectionViewFactory
				.Create<IScanner, Id<CScanner>>(m_ScannerMap.Items, m_Terminal.ScannerBarcodeId, Scanner => Scanner.Id, Id => m_Terminal.SetScannerBarcodeId(Id), "Terminal_SetScannerBarcodeId")
				.Async(EditorAsyncMode.AsynchronGetter)
				.Build();
		}
        #endregion

		#region Props
			
        /// <summary>
        /// ModuleId
        /// </summary>
        public IValue<Id<CModule>> ModuleId {
            // Passes the terminal's value through with no editor, so this class offers no way to
            // change it.
            get { return m_Terminal.ModuleId; }
        }
        /// <summary>
        /// Num
        /// </summary>
        public IValueEditor<Num<CGkTerminal>> Num { get; private set; }
        /// <summary>
        /// ChequeName
        /// </summary>
        public IValueEditor<string> ChequeName { get; private set; }
        /// <summary>
        /// IsReceiptBeforeTransaction
        /// </summary>
        public IValueEditor<bool?> IsReceiptBeforeTransaction { get; private set; }
        /// <summary>
        /// IsBankCardStornoCheque
        /// </summary>
        public IValueEditor<bool?> IsBankCardStornoCheque { get; private set; }
        /// <summary>
        /// INN
        /// </summary>
        public IValueEditor<string> INN { get; private set; }
        /// <summary>
        /// ChequeLocalProcessingAlloved
        /// </summary>
        public IValueEditor<bool?> IsLocalProcessingAllowed { get; private set; }
        /// <summary>
        /// CashAlloved
        /// </summary>
        public IValueEditor<bool?> IsCashAllowed { get; private set; }
        /// <summary>
        /// PayCardAlloved
        /// </summary>
        public IValueEditor<bool?> IsPayCardAllowed { get; private set; }
        /// <summary>
        /// VoucherAlloved
        /// </summary>
        public IValueEditor<bool?> IsVoucherAllowed { get; private set; }
        /// <summary>
        /// UseAudioInstructions
        /// </summary>
        public IValueEditor<bool?> IsUseAudioInstructions { get; private set; }
        /// <summary>
        /// UseInputFiscalRegInfo
        /// </summary>
        public IValueEditor<bool?> IsUseInputFiscalRegOfdInfo { get; private set; }
        /// <summary>
        /// AllowPayBonus
        /// </summary>
        public IValueEditor<bool?> IsAllowPayBonus { get; private set; }
        /// <summary>
        /// TemplatePhoneNumberForSmsCheque
        /// </summary>
        public IValueEditor<string> TemplatePhoneNumberForSmsCheque { get; private set; }
        /// <summary>
        /// PathToCustomUI
        /// </summary>
        public IValueEditor<string> PathToCustomUI { get; private set; }
        /// <summary>
        /// PathToSoundFiles
        /// </summary>
        public IValueEditor<string> PathToSoundFiles { get; private set; }
        /// <summary>
        /// SolroZoCardsAlloved
        /// </summary>
        public IValueEditor<bool?> IsSolroZoCardsAllowed { get; private set; }
        /// <summary>
        /// MinOrderMoneySumm
        /// </summary>
        public IValueEditor<double?> MinOrderMoneySumm { get; private set; }
        /// <summary>
        /// MaxOrderMoneySumm
        /// </summary>
        public IValueEditor<double?> MaxOrderMoneySumm { get; private set; }
        /// <summary>
        /// PswdAttemptCount
        /// </summary>
        public IValueEditor<uint?> PswdAttemptCount { get; private set; }
        /// <summary>
        /// UserIdleTimeoutGetMoney
        /// </summary>
        public IValueEditor<uint?> UserIdleTimeoutGetMoney { get; private set; }
        /// <summary>
        /// UserIdleTimeoutNewTask
        /// </summary>
        public IValueEditor<uint?> UserIdleTimeoutNewTask { get; private set; }
        /// <summary>
        /// StartPumpIdleTimeout
        /// </summary>
        public IValueEditor<uint?> StartPumpIdleTimeout { get; private set; }
        /// <summary>
        /// AutoCloseOpenedBasketTimeout
        /// </summary>
        public IValueEditor<uint?> AutoCloseOpenedBasketTimeout { get; private set; }
        /// <summary>
        /// Name
        /// </summary>
        public IValueEditor<string> Name { get; private set; }
        /// <summary>
        /// DbgNoStackBill
        /// </summary>
        public IValueEditor<bool?> IsDbgNoStackBill { get; private set; }
        /// <summary>
        /// ServicePassword
        /// </summary>
        public IValueEditor<string> ServicePassword { get; private set; }
        /// <summary>
        /// MinOrderVolume
        /// </summary>
        public IValueEditor<double?> MinOrderVolume { get; private set; }
        /// <summary>
        /// MaxOrderVolume
        /// </summary>
        public IValueEditor<double?> MaxOrderVolume { get; private set; }
        /// <summary>
        /// BaseLanguage
        /// </summary>
        public IItemsCollectionView<IValidatableValue<TGkTerminalUILanguages?>> BaseLanguage { get; private set; }
        /// <summary>
        /// PinPad
        /// </summary>
        public IItemsCollectionView<IPinPad>     PinPads             { get; private set; }
        /// <summary>
        /// ScannerSolroZoCard
        /// </summary>
		public IItemsCollectionView<IScanner>    ScannerSolroZoCard    { get; private set; }
        /// <summary>
        /// ScannerPayCards
        /// </summary>
	    public IItemsCollectionView<IScanner>    ScannerPayCards    { get; private set; }
        /// <summary>
        /// ScannerMifare
        /// </summary>
		public IItemsCollectionView<IScanner>    ScannerMifare    { get; private set; }
        /// <summary>
        /// ScannerBarcode
        /// </summary>
		public IItemsCollectionView<IScanner>    ScannerBarcode    { get; private set; }
        /// <summary>
        /// BankCardTerminal
        /// </summary>
        public IItemsCollectionView<IBankCardTerminal> BankCardTerminals { get; private set; }
        /// <summary>
        /// Languages
        /// </summary>
        public ObservableCollection<ILanguageContent> Languages { get; private set; }
		/// <summary>
		/// FuelPump
		/// </summary>
		public ObservableCollection<IFuelPump> FuelPumps {
			// Reads the mapping each time. The getter relies on InitFuelPumps having run, which
			// the constructor guarantees through InitProperties.
			get { return m_FuelPumpMap.Items; }
		}
		/// <summary>
		/// FuelPump
		/// </summary>
		public ObservableCollection<IFuelPump> LeftSideFuelPumps {
			get { return m_LeftSideFuelPumpMap.Items; }
		}
		/// <summary>
		/// RightSideFuelPumps
		/// </summary>
		public ObservableCollection<IFuelPump> RightSideFuelPumps {
			get { return m_RightSideFuelPumpMap.Items; }
		}
		/// <summary>
		/// Is available languages popup opened
		/// </summary>
		public bool IsAvailableLanguagesPopupOpen {
            // Backed by the registered Catel property. OpenAvailableLanguagesPopupExecute flips
            // it, and the view can also set it through the public setter.
            get { return GetValue<bool>(IsAvailableLanguagesPopupOpenProperty); }
            set { SetValue(IsAvailableLanguagesPopupOpenProperty, value); }
        }
		/// <summary>
		/// FiscalRegs
		/// </summary>
		public IItemsCollectionView<IFiscalReg> FiscalRegs {
			// Stored through the field FircalRegsProperty, which is registered under the name
			// FiscalRegs. The registered string, not the field name, is what must match this
			// property.
			get { return GetValue<IItemsCollectionView<IFiscalReg>>(FircalRegsProperty); }
			private set { SetValue(FircalRegsProperty, value); }
		}
		/// <summary>
		/// PayModes
		/// </summary>
		public IItemsCollectionView<IPayMode> PayModes {
			// Assigned once in InitPayModes from the cash pay mode mapping; the private setter
			// keeps the view from replacing it.
			get { return GetValue<IItemsCollectionView<IPayMode>>(PayModesProperty); }
			private set { SetValue(PayModesProperty, value); }
		}
        /// <summary>
        /// CardsPayModes
        /// </summary>
        public IItemsCollectionView<IPayMode> CardsPayModes { get; private set; }
		/// <summary>
		/// BillAcceptors
		/// </summary>
		public IItemsCollectionView<IBillAcceptor> BillAcceptors {
			// Assigned in InitBillAcceptors; SetValue keeps it in Catel's property store like
			// FiscalRegs and PayModes.
			get { return GetValue<IItemsCollectionView<IBillAcceptor>>(BillAcceptorsProperty); }
			private set { SetValue(BillAcceptorsProperty, value); }
		}
		/// <summary>
		/// Results of fueling points validation
		/// </summary>
		public ValidationResultsHelper FuelPumpsValidation { get; private set; }

		/// <summary>
		/// Selected fueling point
		/// </summary>		
		public IFuelPump SelectedFuelPump {
			// The pump picked in the FuelPumps list. Both add commands and OpenFuelPumpEditor read
			// it, and their can-execute checks depend on changes of this property.
			get { return GetValue<IFuelPump>(SelectedFuelPumpProperty); }
			set { SetValue(SelectedFuelPumpProperty, value); }
		}
		/// <summary>
		/// Selected fueling point
		/// </summary>		
		public IFuelPump SelectedLeftSideFuelPump {
			// The pump picked in LeftSideFuelPumps. RemoveLeftFuelPump takes both its data and its
			// can-execute result from it, and the backing field's name ends in Id even though it
			// stores the pump object.
			get { return GetValue<IFuelPump>(SelectedLeftFuelPumpIdProperty); }
			set { SetValue(SelectedLeftFuelPumpIdProperty, value); }
		}
		/// <summary>
		/// Selected fueling point
		/// </summary>		
		public IFuelPump SelectedRightSideFuelPump {
			get { return GetValue<IFuelPump>(SelectedRightFuelPumpIdProperty); }
			set { SetValue(SelectedRightFuelPumpIdProperty, value); }
		}

        /// <summary>
        /// Catel property registrations; each string must equal its CLR property name. The
        /// (Func&lt;object&gt;)null cast selects the overload that takes a default-value factory,
        /// here none.
        /// </summary>
        public static readonly PropertyData FircalRegsProperty              = RegisterProperty("FiscalRegs", typeof(IItemsCollectionView<IFiscalReg>), (Func<object>)null);
        public static readonly PropertyData PayModesProperty                = RegisterProperty("PayModes", typeof(IItemsCollectionView<IPayMode>), (Func<object>)null);
        public static readonly PropertyData SelectedRightFuelPumpIdProperty = RegisterProperty("SelectedRightSideFuelPump", typeof(IFuelPump), (Func<object>)null);
		public static readonly PropertyData SelectedLeftFuelPumpIdProperty =  RegisterProperty("SelectedLeftSideFuelPump", typeof(IFuelPump), (Func<object>)null);
		public static readonly PropertyData SelectedFuelPumpProperty =        RegisterProperty("SelectedFuelPump", typeof(IFuelPump), (Func<object>)null);
		public static readonly PropertyData BillAcceptorsProperty =           RegisterProperty("BillAcceptors", typeof(IItemsCollectionView<IBillAcceptor>), (Func<object>)null);
        public static readonly PropertyData IsAvailableLanguagesPopupOpenProperty = RegisterProperty("IsAvailableLanguagesPopupOpen", typeof(bool), (Func<object>)null);

		#endregion

		#region Methods

		/// <summary>
		/// RemoveRightSidePumpCommand execution function
		/// </summary>
		CoreCli.Result OnRemoveRightFuelPumpExecute(SelectedFuelPumpData Data) {
            // When SelectedFuelPumpData was built with a null pump, FuelPumpId keeps the default
            // set by this(). This test returns a fixed failure code before the terminal is asked
            // to remove anything.
            if (!Data.FuelPumpId) {
                return unchecked((CoreCli.ResCode)0xE4060001);
            }
			// The terminal's result is returned unchanged, so any failure it reports reaches the
			// Blocking status message built by WithStatus.
			return Data.Terminal.RemoveRightSidePump(Data.FuelPumpId);
		}
		/// <summary>
		/// RemoveRightSidePumpCommand can execute function
		/// </summary>
		CoreCli.Result CanRightRemoveExecute(SelectedFuelPumpData Data) {
			// Returns OK only while a right side pump is selected. It reads the live property,
			// while the execute handler works on the snapshot in Data, and the Depends clause in
			// InitCommands re-evaluates it when SelectedRightSideFuelPump changes.
			return SelectedRightSideFuelPump != null ? (CoreCli.Result)CoreCli.ResCode.RESULT_OK : unchecked((CoreCli.ResCode)0xE4010004);
		}
        /// <summary>
        /// RemoveLeftSidePumpCommand execution function
        /// </summary>
        CoreCli.Result OnRemoveLeftFuelPumpExecute(SelectedFuelPumpData Data) {
            // Same id test as the right side handler, then RemoveLeftSidePump on the terminal
            // carried in Data.
            if (!Data.FuelPumpId) {
                return unchecked((CoreCli.ResCode)0xE4060001);
            }
            return Data.Terminal.RemoveLeftSidePump(Data.FuelPumpId);
        }
        /// <summary>
        /// RemoveLeftSidePumpCommand can execute function
        /// </summary>
        CoreCli.Result CanLeftRemoveExecute(SelectedFuelPumpData Data) {
            // Same check as CanRightRemoveExecute, against the left side selection.
            return SelectedLeftSideFuelPump != null ? (CoreCli.Result)CoreCli.ResCode.RESULT_OK : unchecked((CoreCli.ResCode)0xE4010004);
        }
        /// <summary>
        /// AddRightSidePumpCommand execution function
        /// </summary>
        CoreCli.Result OnAddRightFuelPumpExecute(SelectedFuelPumpData Data) {

            // The add handlers check the terminal carried in Data first, log a warning and return
            // a fixed failure code when it is null. Only after that do they test the pump id.
            if (Data.Terminal == null) {
                Log.Logs.Warning(m_Log, "OnAddLeftFuelPumpExecute(): Data.Terminal == null");
                return unchecked((CoreCli.ResCode)0xE4010004);
            }
            if (!Data.FuelPumpId) {
                return unchecked((CoreCli.ResCode)0xE4060001);
            }
            return Data.Terminal.AddRightSidePump(Data.FuelPumpId);
        }
        /// <summary>
        /// Shared by both add commands. Adding to either side requires a pump selected in the
        /// general FuelPumps list, not in one of the side lists.
        /// </summary>
        CoreCli.Result CanAddExecute(SelectedFuelPumpData Data) {
			return SelectedFuelPump != null ? (CoreCli.Result)CoreCli.ResCode.RESULT_OK : unchecked((CoreCli.ResCode)0xE4010004);
		}
        /// <summary>
        /// AddLeftSidePumpCommand execution function
        /// </summary>
        CoreCli.Result OnAddLeftFuelPumpExecute(SelectedFuelPumpData Data) {
            // Mirror of OnAddRightFuelPumpExecute that calls AddLeftSidePump instead.
            if (Data.Terminal == null) {
                Log.Logs.Warning(m_Log, "OnAddLeftFuelPumpExecute(): Data.Terminal == null");
                return unchecked((CoreCli.ResCode)0xE4010004);
            }
            if (!Data.FuelPumpId) {
                return unchecked((CoreCli.ResCode)0xE4060001);
            }
            return Data.Terminal.AddLeftSidePump(Data.FuelPumpId);
        }
		/// <summary>
		/// Can-execute for OpenFuelPumpEditor. With no selected pump it returns a fixed failure
		/// code, which InitCommands passes with GkEvents.Configurator_OpenItemEditor to
		/// OnForbiddenCommandExecuteWithoutParam.
		/// </summary>
		CoreCli.Result OnOpenFuelPumpEditorCanExecute() {
			if(SelectedFuelPump != null) {return CoreCli.ResCode.RESULT_OK;}
			return unchecked((CoreCli.ResCode)0xE402002B);
		}
        /// <summary>
        /// Toggles rather than opens, so running the command a second time closes the popup again.
        /// It always returns OK.
        /// </summary>
        CoreCli.Result OpenAvailableLanguagesPopupExecute() {
            IsAvailableLanguagesPopupOpen = !IsAvailableLanguagesPopupOpen;
            return CoreCli.ResCode.RESULT_OK;
        }
        /// <summary>
        /// Setter for the IsDbgNoStackBill editor. It posts to the dispatcher a password prompt
        /// whose executor calls SetIsDbgNoStackBill with the chosen value and the entered string,
        /// then returns OK at once. That OK means only that the prompt was scheduled; Bool is
        /// captured by the lambda, so the value written later is the one passed to this call.
        /// </summary>
        CoreCli.Result IsIsDbgNoStackBillSetter(bool? Bool) {
            m_DispatcherService.BeginInvoke(() => GasKitNavigation.Modal.Cfg.SubmitPassword(m_AsyncExecutorFactory.Create<string, CoreCli.Result>(S => m_Terminal.SetIsDbgNoStackBill(Bool, S), "Terminal_SetIsDbgNoStackBill")));
            return CoreCli.ResCode.RESULT_OK;
        }
        #endregion

        #region Commands
        /// <summary>
        /// Command parameter holding the terminal and the chosen pump's id. Because it is a struct,
        /// each handler works on its own copy, so a selection change after the parameter is built
        /// does not alter it. The this() call sets both properties to their defaults before the
        /// constructor body runs.
        /// </summary>
        private struct SelectedFuelPumpData {
            public SelectedFuelPumpData(ITerminal Terminal, IFuelPump FuelPump) : this() {
                this.Terminal   = Terminal;
                if(FuelPump == null) return;
                FuelPumpId = FuelPump.Id;
            }
            public ITerminal Terminal {
                get;
                private set;
            }
            public Id<CPump> FuelPumpId {
                get;
                private set;
            }
        }
        #region RemoveRightSidePump

        /// <summary>
        /// AddRightSidePump
        /// </summary>
        public ICommand AddRightFuelPump {
            get;
            private set;
        }
		/// <summary>
		/// RemoveRightSidePump
		/// </summary>
       
        public ICommand RemoveRightFuelPump {
			get;
			private set;
		}
		/// <summary>
		/// AddLeftSidePump
		/// </summary>
       
        public ICommand AddLeftFuelPump {
			get;
			private set;
		}
		/// <summary>
		/// RemoveLeftSidePump
		/// </summary> 

        public ICommand RemoveLeftFuelPump {
			get;
			private set;
		}
        /// <summary>
        /// The Open and AddAndOpen command properties are each assigned once in InitCommands and
        /// registered there. Each pairs an editor window for one item type with the terminal field
        /// it reads or writes.
        /// </summary>
        public ICommand AddAndOpenFiscalRegEditor {
            get;
            private set;
        }
        public ICommand AddAndOpenBankCardTerminalEditor {
            get;
            private set;
        }
        public ICommand AddAndOpenPayModeEditor {
            get;
            private set;
        }
        public ICommand AddAndOpenCardsPayModeEditor {
            get;
            private set;
        }
		public ICommand AddAndOpenFuelPumpEditor {
			get;
			private set;
		}
		public ICommand AddAndOpenBillAcceptorEditor {
			get;
			private set;
		}
		public ICommand AddAndOpenScannerSolroZoCardEditor {
			get;
			private set;
		}
		public ICommand AddAndOpenScannerPayCardEditor {
			get;
			private set;
		}
		public ICommand AddAndOpenScannerMifareEditor {
			get;
			private set;
		}
		public ICommand AddAndOpenScannerBarcodeEditor {
			get;
			private set;
		}
		public ICommand OpenScannerMifareEditor {
			get;
			private set;
		}
		public ICommand OpenScannerBarcodeEditor {
			get;
			private set;
		}
		public ICommand OpenScannerPayCardEditor {
			get;
			private set;
		}
		public ICommand OpenScannerSolroZoCardEditor {
			get;
			private set;
		}
		public ICommand OpenBillAcceptorEditor {
			get;
			private set;
		}		
        public ICommand OpenFiscalRegEditor {
            get;
            private set;
        }
        public ICommand OpenBankCardTerminalEditor {
            get;
            private set;
        }
        public ICommand OpenPayModeEditor {
            get;
            private set;
        }
        public ICommand OpenCardsPayModeEditor {
            get;
            private set;
        }
		public ICommand OpenFuelPumpEditor {
			get;
			private set;
		}
        public ICommand OpenAvailableLanguagesPopup {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// Creates FuelPumpsValidation, which is also a public property, and hands four helpers to
        /// InitTabsValidation in a fixed order. The groups are general and receipt values, payment
        /// devices with order limits, fuel pumps, then service password and timeouts.
        /// </summary>
        void InitValidations() {

            FuelPumpsValidation = new ValidationResultsHelper(m_Log);

            // The terminal itself is added here together with an array of one fixed result code,
            // instead of the individual values the other helpers list.
            FuelPumpsValidation.Add(m_Terminal, new CoreCli.Result[] { unchecked((CoreCli.ResCode)0xE4210052) });

            // A terminal value left out of all four helpers takes part in none of these groups.
            // Reordering the arguments changes which position each group arrives in.
            InitTabsValidation(
                new ValidationResultsHelper(m_Log,                                
                    m_Terminal.Name,
                    m_Terminal.Num,
                    m_Terminal.BaseLanguage,
                    m_Terminal.IsCashAllowed,
                    m_Terminal.IsSolroZoCardsAllowed,
                    m_Terminal.IsLocalProcessingAllowed,
                    m_Terminal.IsPayCardAllowed,
                    m_Terminal.IsVoucherAllowed,
                    m_Terminal.FiscalRegId,
                    m_Terminal.ChequeName,
                    m_Terminal.IsReceiptBeforeTransaction,
                    m_Terminal.INN
                ),
                new ValidationResultsHelper(m_Log,
                    m_Terminal.DefaultPayMode,
                    m_Terminal.BillAcceptorId,
                    m_Terminal.IsDbgNoStackBill,                    
                    m_Terminal.BankCardTerminalId,
                    m_Terminal.CardsPayMode,
                    m_Terminal.IsBankCardStornoCheque,
                    m_Terminal.ScannerPayCardId,
                    m_Terminal.MinOrderMoneySumm,
                    m_Terminal.MaxOrderMoneySumm,
                    m_Terminal.ScannerMifareId,
                    m_Terminal.ScannerBarcodeId,
                    m_Terminal.ScannerSolroZoCardId,
                    m_Terminal.PinPadId,
                    m_Terminal.MinOrderVolume,
                    m_Terminal.MaxOrderVolume
                ),
                FuelPumpsValidation,
                new ValidationResultsHelper(m_Log,
                    m_Terminal.ServicePassword,     
                    m_Terminal.PswdAttemptCount,    
                    m_Terminal.UserIdleTimeoutGetMoney,
                    m_Terminal.UserIdleTimeoutNewTask, 
                    m_Terminal.StartPumpIdleTimeout,
                    m_Terminal.AutoCloseOpenedBasketTimeout
                )
            );
        }
        /// <summary>
        /// Every command is registered with RegisterCommand as it is assigned. Each side command's
        /// parameter is a new SelectedFuelPumpData built from the current selection. A failed
        /// can-execute goes to OnForbiddenCommandExecuteWithParam with that command's GkEvents
        /// value, and WithStatus makes the result a Blocking message for the same event. The other
        /// commands come from ItemEditorCommandFactory, each pairing a configurator with a
        /// navigation call that opens its window.
        /// </summary>
        void InitCommands(IGkCommandFactory GkCommandFactory, IItemEditorCommandFactory ItemEditorCommandFactory) {


            // Both add commands take the pump from SelectedFuelPump and depend on that property.
            // The remove commands below take, and depend on, the side-specific selection.
            RegisterCommand(AddLeftFuelPump = GkCommandFactory.
                CreateAsyncCommand<SelectedFuelPumpData>(
                    () => new SelectedFuelPumpData(m_Terminal, SelectedFuelPump), OnAddLeftFuelPumpExecute, "AddLeftFuelPump")
                    .CanExecute(CanAddExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Terminal_AddLeftFuelPump), Depends().On(this, X => X.SelectedFuelPump))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Terminal_AddLeftFuelPump, Result)).Build());

            RegisterCommand(AddRightFuelPump = GkCommandFactory.
                CreateAsyncCommand<SelectedFuelPumpData>(
                    () => new SelectedFuelPumpData(m_Terminal, SelectedFuelPump), OnAddRightFuelPumpExecute, "AddRightFuelPump")
                    .CanExecute(CanAddExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Terminal_AddRightFuelPump), Depends().On(this, X => X.SelectedFuelPump))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Terminal_AddRightFuelPump, Result)).Build());

            // The parameter lambda reads SelectedLeftSideFuelPump, so the pump removed is the one
            // picked in the left side list.
            RegisterCommand(RemoveLeftFuelPump = GkCommandFactory.
                CreateAsyncCommand<SelectedFuelPumpData>(
                    () => new SelectedFuelPumpData(m_Terminal, SelectedLeftSideFuelPump), OnRemoveLeftFuelPumpExecute, "RemoveLeftFuelPump")
                    .CanExecute(CanLeftRemoveExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Terminal_RemoveLeftFuelPump), Depends().On(this, X => X.SelectedLeftSideFuelPump))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Terminal_RemoveLeftFuelPump, Result)).Build());

            RegisterCommand(RemoveRightFuelPump = GkCommandFactory.
                CreateAsyncCommand<SelectedFuelPumpData>(
                    () => new SelectedFuelPumpData(m_Terminal, SelectedRightSideFuelPump), OnRemoveRightFuelPumpExecute, "RemoveRightFuelPump")
                    .CanExecute(CanRightRemoveExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Terminal_RemoveRightFuelPump), Depends().On(this, X => X.SelectedRightSideFuelPump))
                    .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Terminal_RemoveRightFuelPump, Result)).Build());

            // Open commands are given the terminal's current id value for their field; this one
            // uses FiscalRegId.
            RegisterCommand(OpenFiscalRegEditor = ItemEditorCommandFactory
                .Create<IFiscalReg, CFiscalReg>(m_FiscalRegConfigurator, Param => GasKitNavigation.Window.Cfg.FiscalReg(Param), "OpenFiscalRegEditor")
                .OpenItem(m_Terminal.FiscalRegId)
                .Build());
            // AddAndOpen commands pass the terminal's setter to OnItemAdded so an added item's id
            // can be written into the same field. They also check that field with CheckCanEdit and
            // pass the terminal to CheckItemDeleted.
            RegisterCommand(AddAndOpenFiscalRegEditor = ItemEditorCommandFactory
                .Create<IFiscalReg, CFiscalReg>(m_FiscalRegConfigurator, Param => GasKitNavigation.Window.Cfg.FiscalReg(Param), "AddAndOpenFiscalRegEditor")
                .OnItemAdded(m_Terminal.SetFiscalRegId)
                .CheckCanEdit(m_Terminal.FiscalRegId)
                .CheckItemDeleted(m_Terminal)
                .Build());
            RegisterCommand(OpenBankCardTerminalEditor = ItemEditorCommandFactory
                .Create<IBankCardTerminal, CBankCardTerminal>(m_BankCardTerminalConfigurator, Param => GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "OpenBankCardTerminalEditor")
                .OpenItem(m_Terminal.BankCardTerminalId)
                .Build());
            RegisterCommand(AddAndOpenBankCardTerminalEditor = ItemEditorCommandFactory
                .Create<IBankCardTerminal, CBankCardTerminal>(m_BankCardTerminalConfigurator, Param => GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "AddAndOpenBankCardTerminalEditor")
                .OnItemAdded(m_Terminal.SetBankCardTerminalId)
                .CheckCanEdit(m_Terminal.BankCardTerminalId)
                .CheckItemDeleted(m_Terminal)
                .Build());
            RegisterCommand(OpenBillAcceptorEditor = ItemEditorCommandFactory
                .Create<IBillAcceptor, CBillAcceptor>(m_BillAcceptorConfigurator, Param => GasKitNavigation.Window.Cfg.BillAcceptor(Param), "OpenBillAcceptorEditor")
                .OpenItem(m_Terminal.BillAcceptorId)
                .Build());
            RegisterCommand(AddAndOpenBillAcceptorEditor = ItemEditorCommandFactory
                .Create<IBillAcceptor, CBillAcceptor>(m_BillAcceptorConfigurator, Param => GasKitNavigation.Window.Cfg.BillAcceptor(Param), "AddAndOpenBillAcceptorEditor")
                .OnItemAdded(m_Terminal.SetBillAcceptorId)
                .CheckCanEdit(m_Terminal.BillAcceptorId)
                .CheckItemDeleted(m_Terminal)
                .Build());
            // Both pay mode editors use the same configurator and window. OpenPayModeEditor
            // follows DefaultPayMode and OpenCardsPayModeEditor follows CardsPayMode.
            RegisterCommand(OpenPayModeEditor = ItemEditorCommandFactory
                .Create<IPayMode, CPayMode>(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "OpenPayModeEditor")
                .OpenItem(m_Terminal.DefaultPayMode)
                .Build());
            RegisterCommand(OpenCardsPayModeEditor = ItemEditorCommandFactory
                .Create<IPayMode, CPayMode>(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "OpenCardsPayModeEditor")
                .OpenItem(m_Terminal.CardsPayMode)
                .Build());
            RegisterCommand(AddAndOpenPayModeEditor = ItemEditorCommandFactory
                .Create<IPayMode, CPayMode>(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenPayModeEditor")
                .OnItemAdded(m_Terminal.SetDefaultPayMode)
                .CheckCanEdit(m_Terminal.DefaultPayMode)
                .CheckItemDeleted(m_Terminal)
                .Build());
            RegisterCommand(AddAndOpenCardsPayModeEditor = ItemEditorCommandFactory
                .Create<IPayMode, CPayMode>(m_PayModeConfigurator, Param => GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenCardsPayModeEditor")
                .OnItemAdded(m_Terminal.SetCardsPayMode)
                .CheckCanEdit(m_Terminal.CardsPayMode)
                .CheckItemDeleted(m_Terminal)
                .Build());
            // Opens the selected pump, read through a lambda so the selection at execution time is
            // used. Its can-execute is OnOpenFuelPumpEditorCanExecute, tied to SelectedFuelPump.
            RegisterCommand(OpenFuelPumpEditor = ItemEditorCommandFactory.
					Create<IFuelPump, CPump>(m_FuelPumpConfigurator, (Param => GasKitNavigation.Window.Cfg.FuelPump(Param)), "OpenFuelPumpEditor"
                    ).OpenItem(() => SelectedFuelPump)
					.CanExecute(OnOpenFuelPumpEditorCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Configurator_OpenItemEditor),
							Depends().On(this, X => X.SelectedFuelPump))
					.Build());
			// This command has no OnItemAdded or CheckCanEdit step, so it does not place the new
			// pump on either side. Sides change only through the add and remove commands above.
			RegisterCommand(AddAndOpenFuelPumpEditor = ItemEditorCommandFactory.
					Create<IFuelPump, CPump>(m_FuelPumpConfigurator, (Param => GasKitNavigation.Window.Cfg.FuelPump(Param)), "AddAndOpenFuelPumpEditor"
					)
                    .CheckItemDeleted(m_Terminal)
					.Build());
            // Built with the plain CreateCommand rather than as an async or item editor command,
            // and registered under the name OpenAvailableLanguagesPopupExecute.
            RegisterCommand(OpenAvailableLanguagesPopup = GkCommandFactory.CreateCommand(OpenAvailableLanguagesPopupExecute, "OpenAvailableLanguagesPopupExecute").Build());
			// The four scanner roles each get an Open and an AddAndOpen command over the same
			// scanner configurator. They differ only in the terminal id field and setter they use.
			RegisterCommand(OpenScannerSolroZoCardEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "OpenScannerSolroZoCardEditor")
				.OpenItem(m_Terminal.ScannerSolroZoCardId).Build()
				);			
			RegisterCommand(AddAndOpenScannerSolroZoCardEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "AddAndOpenScannerSolroZoCardEditor")
				.OnItemAdded(m_Terminal.SetScannerSolroZoCardsId)
				.CheckCanEdit(m_Terminal.ScannerSolroZoCardId)
				.CheckItemDeleted(m_Terminal)
				.Build()
				);
			RegisterCommand(OpenScannerPayCardEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "OpenScannerPayCardEditor")
				.OpenItem(m_Terminal.ScannerPayCardId).Build()
				);
			RegisterCommand(AddAndOpenScannerPayCardEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "AddAndOpenScannerPayCardEditor")
				.OnItemAdded(m_Terminal.SetScannerPayCardId)
				.CheckCanEdit(m_Terminal.ScannerPayCardId)
				.CheckItemDeleted(m_Terminal)
				.Build()
				);
			RegisterCommand(OpenScannerMifareEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "OpenScannerMifareEditor")
				.OpenItem(m_Terminal.ScannerMifareId).Build()
				);
			RegisterCommand(AddAndOpenScannerMifareEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "AddAndOpenScannerMifareEditor")
				.OnItemAdded(m_Terminal.SetScannerMifareId)
				.CheckCanEdit(m_Terminal.ScannerMifareId)
				.CheckItemDeleted(m_Terminal)
				.Build()
				);
			RegisterCommand(OpenScannerBarcodeEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "OpenScannerBarcodeEditor")
				.OpenItem(m_Terminal.ScannerBarcodeId).Build()
				);
			RegisterCommand(AddAndOpenScannerBarcodeEditor = ItemEditorCommandFactory
				.Create<IScanner, CScanner>(m_ScannerConfigurator, Param => GasKitNavigation.Window.Cfg.Scanner(Param), "AddAndOpenScannerBarcodeEditor")
				.OnItemAdded(m_Terminal.SetScannerBarcodeId)
				.CheckCanEdit(m_Terminal.ScannerBarcodeId)
				.CheckItemDeleted(m_Terminal)
				.Build()
				);
        }
    }
}
#endregion
