/*
 * Edits one fiscal register configuration item taken from the screen passed to the constructor.
 * The constructor wires value editors that show the item's values and send edits to its Set
 * methods, selection views for protocols, advance pay types and modules, and per-tab validation
 * helpers that group the item's values. Binding context collections mirror the item's pay type,
 * fuel kind and department binding collections, and each is rebuilt from scratch whenever its
 * source changes. Commands open related editors and device dialogs, and each reports why it cannot
 * run through a result code from its can-execute method. OnClosed detaches every collection
 * handler the constructor and the Init methods attach, so the two lists must be changed together.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using Catel.IoC;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Common.Enums;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.Module;
using ObraLix.Services.GkStatus;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Configuration.FiscalReg;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using VelveTo.GasKitInfo;
using LibCsMvvm.Commands;
using TModuleTypes = VelveTo.Configurator.TModuleTypes;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
	/// <summary>
	/// The base class is typed by both the item interface and its concrete class. The code reads
	/// the item through the base's Item property in the commands and through m_FiscalReg elsewhere.
	/// </summary>
	public class FiscalRegEditorViewModel : CheckableFindableConfiguratorViewModelBase<IFiscalReg, CFiscalReg>
	{
		#region Init/deinit

		/// <summary>
		/// The order of steps here matters. m_Log must exist before the helpers are made, and
		/// m_FiscalReg must be set before any editor reads it. The Init calls for the pay type
		/// binding contexts must run before the mappers are built, because the mappers take those
		/// collections, and InitTabsValidation comes only after every tab helper has been filled.
		/// </summary>
		public FiscalRegEditorViewModel(IFiscalRegScreen FiscalRegScreen, IGasKitInfo GasKitInfo, IGasKitNavigation GasKitNavigation,
			IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory, IItemEditorCommandFactory ItemEditorCommandFactory, IGkCommandFactory GkCommandFactory,
			IModuleConfigurator ModuleConfigurator, ILocalizedMessageService LocalizedMessageService, ILog Log)
			: base(FiscalRegScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
		{
			// These checks run before any state is built. A null dependency therefore fails here,
			// before any handler is attached to the item's collections.
			Catel.Argument.IsNotNull("GasKitInfo", GasKitInfo);
			Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			Catel.Argument.IsNotNull("FiscalRegScreen", FiscalRegScreen);
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
			Catel.Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
			Catel.Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
			Catel.Argument.IsNotNull("Log", Log);

			// The item is read once. Every editor, view, handler and command built below closes
			// over this reference.
			m_FiscalReg = FiscalRegScreen.ConfiguratorItem;
			m_ModuleConfigurator = ModuleConfigurator;
			m_GasKitInfo = GasKitInfo;

			// Each helper created below gets its own log, made from this one by DuplicateAdd with
			// a tag that names the helper.
			m_Log = CreateLog(Log);

			m_FiscalRegParamsTab = new ValidationResultsHelper(m_Log.DuplicateAdd("FiscalRegParamsTab"));
			m_PayModesTab = new ValidationResultsHelper(m_Log.DuplicateAdd("PayModesTab"));
			m_PayModeBindingsTab = new ValidationResultsHelper(m_Log.DuplicateAdd("PayModeBindingsTab"));
			m_TaxSectionBindingsTab = new ValidationResultsHelper(m_Log.DuplicateAdd("TaxSectionBindingsTab"));
			m_GisMtTab = new ValidationResultsHelper(m_Log.DuplicateAdd("GisMtTab"));

			// This helper watches the PayTypes collection as a whole. It is not one of the five
			// tab helpers passed to InitTabsValidation and is exposed only through
			// GetPayTypesValidator.
			m_GetPayTypesValidator = new ValidationResultsHelper(m_Log.DuplicateAdd("GetPayTypesValidator"));
			m_GetPayTypesValidator.Add(m_FiscalReg.PayTypes);
			RegisterDisposable(m_GetPayTypesValidator);

			// Nothing is added to this helper in this class. It is registered for disposal and
			// exposed through ChequeValidationHelper.
			m_ChequeValidationHelper = new ValidationResultsHelper(m_Log.DuplicateAdd("ChequeValidationHelper"));
			RegisterDisposable(m_ChequeValidationHelper);

			// Each editor in this block follows the same pattern. It starts from the item's
			// current value, sends user edits to the matching Set method on the item, and is named
			// by the string given. The name is also the key passed to the builder before
			// Async().Build().
			Num = ValueEditorFactory.Create(m_FiscalReg.Num, param => m_FiscalReg.SetNum(param),
				"FiscalReg_SetNum")
				.Async().Build();

			IsLocked = ValueEditorFactory.Create(m_FiscalReg.IsLocked, param => m_FiscalReg.SetIsLocked(param),
				"FiscalReg_SetIsLocked")
				.Async().Build();

			FiscalRegOwner = ValueEditorFactory.Create(m_FiscalReg.FiscalRegOwner, param => m_FiscalReg.SetFiscalRegOwner(param),
				"FiscalReg_SetFiscalRegOwner")
				.Async().Build();

			ComPortBaudRate = ValueEditorFactory.Create(m_FiscalReg.ComPortBaudRate, param => m_FiscalReg.SetComPortBaudRate(param),
				"FiscalReg_SetComPortBaudRate")
				.Async().Build();

			// Only this editor changes the value on the way to the item. A cleared field (null) is
			// sent as 0, so clearing the port number stores port 0. The other editors pass null
			// through unchanged.
			ComPortNumber = ValueEditorFactory.Create(m_FiscalReg.ComPortNumber, param => m_FiscalReg.SetComPortNumber(param ?? 0),
				"FiscalReg_SetComPortNumber")
				.Async().Build();

			PrintBeforeXz = ValueEditorFactory.Create(m_FiscalReg.PrintBeforeXz, param => m_FiscalReg.SetPrintBeforeXz(param),
				"FiscalReg_SetPrintBeforeXz")
				.Async().Build();

			LineWidth = ValueEditorFactory.Create(m_FiscalReg.LineWidth, param => m_FiscalReg.SetLineWidth(param),
				"FiscalReg_SetLineWidth")
				.Async().Build();

			IsOnlyElectronChq = ValueEditorFactory.Create(m_FiscalReg.IsOnlyElectronChq, param => m_FiscalReg.SetOnlyElectronChq(param),
				"FiscalReg_SetOnlyElectronChq")
				.Async().Build();

			IsGisMtCheckEnable = ValueEditorFactory.Create(m_FiscalReg.IsGisMtCheckEnable, param => m_FiscalReg.SetIsGisMtCheckEnable(param),
				"FiscalReg_SetIsGisMtCheckEnable")
				.Async().Build();

			GisMtToken = ValueEditorFactory.Create(m_FiscalReg.GisMtToken, param => m_FiscalReg.SetGisMtToken(param),
				"FiscalReg_SetGisMtToken")
				.Async().Build();

			IsUseGisMtTsPiot = ValueEditorFactory.Create(m_FiscalReg.IsUseGisMtTsPiot, param => m_FiscalReg.SetIsUseGisMtTsPiot(param),
		 	 "FiscalReg_SetIsUseGisMtTsPiot")
			 .Async().Build();

			GisMtTsPiotUrl = ValueEditorFactory.Create(m_FiscalReg.GisMtTsPiotUrl, param => m_FiscalReg.SetGisMtTsPiotUrl(param),
				"FiscalReg_SetGisMtTsPiotUrl")
				.Async().Build();

			IsUseGisMtOnline = ValueEditorFactory.Create(m_FiscalReg.IsUseGisMtOnline, param => m_FiscalReg.SetIsUseGisMtOnline(param),
		 	 "FiscalReg_SetIsUseGisMtOnline")
			 .Async().Build();

			GisMtOnlineUrl = ValueEditorFactory.Create(m_FiscalReg.GisMtOnlineUrl, param => m_FiscalReg.SetGisMtOnlineUrl(param),
				"FiscalReg_SetGisMtOnlineUrl")
				.Async().Build();

			IsGisMtOfflineEnable = ValueEditorFactory.Create(m_FiscalReg.IsGisMtOfflineEnable, param => m_FiscalReg.SetIsGisMtOfflineEnable(param),
				"FiscalReg_SetIsGisMtOfflineEnable")
				.Async().Build();

			GisMtOfflineUrl = ValueEditorFactory.Create(m_FiscalReg.GisMtOfflineUrl, param => m_FiscalReg.SetGisMtOfflineUrl(param),
		 	 "FiscalReg_SetGisMtOfflineUrl")
			 .Async().Build();

			GisMtOfflineLogin = ValueEditorFactory.Create(m_FiscalReg.GisMtOfflineLogin, param => m_FiscalReg.SetGisMtOfflineLogin(param),
				"FiscalReg_SetGisMtOfflineLogin")
				.Async().Build();

			GisMtOfflinePassword = ValueEditorFactory.Create(m_FiscalReg.GisMtOfflinePassword, param => m_FiscalReg.SetGisMtOfflinePassword(param),
				"FiscalReg_SetGisMtOfflinePassword")
				.Async().Build();

			// The two error flags are computed once before the handlers are attached, so errors
			// already present on the item show at once instead of after the first change.
			UpdateCashPayTypeBindingError();
			UpdateNonCashPayTypeBindingError();
			CashPayTypeBindingsErrors.CollectionChanged += CashPayTypeBindingErrorsListChange;
			NonCashPayTypeBindingsErrors.CollectionChanged += NonCashPayTypeBindingErrorsListChange;
			// The three selection views are built first. The five context Init methods after them
			// also subscribe to the item's binding collections.
			InitProtocols(AsyncItemsCollectionViewFactory);
			InitAdvancePayTypes(AsyncItemsCollectionViewFactory);
			InitModules(AsyncItemsCollectionViewFactory);
			// This call and the next must stay ahead of the mapper construction below. They create
			// the CashPayTypeToPayModeBindingContext and NonCashPayTypeToPayModeBindingContext
			// collections, which the mappers receive.
			InitCashPayTypeToPayModeBindingContext();
			InitNonCashPayTypeToPayModeBindingContext();
			InitFuelKindToTaxSectionBindingContext();
			InitFuelKindToTaxSectionBindingContext_Prepaid();
			InitDepartmentToTaxSectionBindingContext();

			// These values make up the parameters tab's validation helper. A new editable
			// parameter needs to be added here as well to take part in that tab's validation.
			m_FiscalRegParamsTab.Add(
				m_FiscalReg.Num,
				m_FiscalReg.ComPortBaudRate,
				m_FiscalReg.ComPortNumber,
				m_FiscalReg.IsLocked,
				m_FiscalReg.PrintBeforeXz,
				m_FiscalReg.LineWidth,
				m_FiscalReg.IsOnlyElectronChq,
				m_FiscalReg.Protocol,
				m_FiscalReg.FiscalRegOwner);

			// The handler keeps the pay modes tab in step with later additions and removals. The
			// loop below seeds the tab with the pay types that already exist, using the same three
			// values per pay type that PayTypesChanged adds and removes.
			m_FiscalReg.PayTypes.CollectionChanged += PayTypesChanged;
			foreach( var payType in m_FiscalReg.PayTypes )
			{
				m_PayModesTab.Add(
					payType,
					payType.IsCash,
					payType.Name);
			}
			// The item itself is added with two result codes. The tab therefore also covers the
			// checks named CashTypeMustBeCashOrNonCash and TooMuchPayTypes.
			m_PayModesTab.Add(m_FiscalReg, CoreCli.ResCode.fli_FiscalRegPayType_CashTypeMustBeCashOrNonCash, CoreCli.ResCode.fli_FiscalRegPayType_TooMuchPayTypes);

			// Each context is projected to its PayModeToPayTypeBinding.PayType value for
			// validation. InitCashPayTypeBindings refills this same collection instance instead of
			// replacing it, so the mapper keeps the reference it is given here.
			m_CashPayTypeToPayModeBindingMapper = new ObservableCollectionMapper<IValidatableValue<Num<CFrPayType>>, PayTypeToPayModeBindingContext>(
				CashPayTypeToPayModeBindingContext, Context => Context.PayModeToPayTypeBinding.PayType);
			RegisterDisposable(m_CashPayTypeToPayModeBindingMapper);
			m_NonCashPayTypeToPayModeBindingMapper = new ObservableCollectionMapper<IValidatableValue<Num<CFrPayType>>, PayTypeToPayModeBindingContext>(
				NonCashPayTypeToPayModeBindingContext, Context => Context.PayModeToPayTypeBinding.PayType);
			RegisterDisposable(m_NonCashPayTypeToPayModeBindingMapper);

			m_PayModeBindingsTab.Add(m_CashPayTypeToPayModeBindingMapper);
			m_PayModeBindingsTab.Add(m_NonCashPayTypeToPayModeBindingMapper);

			m_GisMtTab.Add(
				m_FiscalReg.IsGisMtCheckEnable,
				m_FiscalReg.GisMtToken,
				m_FiscalReg.IsUseGisMtTsPiot,
				m_FiscalReg.GisMtTsPiotUrl,
				m_FiscalReg.IsUseGisMtOnline,
				m_FiscalReg.GisMtOnlineUrl,
				m_FiscalReg.IsGisMtOfflineEnable,
				m_FiscalReg.GisMtOfflineUrl,
				m_FiscalReg.GisMtOfflineLogin,
				m_FiscalReg.GisMtOfflinePassword);

			// All five tab helpers are passed here. Values added to a tab helper after this call
			// are outside what this constructor sets up.
			InitTabsValidation(m_FiscalRegParamsTab, m_PayModesTab, m_PayModeBindingsTab, m_TaxSectionBindingsTab, m_GisMtTab);

			// When a module is added, its type is set to MTGkTerminal and the new module is passed
			// to m_FiscalReg.SetModuleId, in the order chained. The command is checked against the
			// register's ModuleId and its deleted state.
			RegisterCommand(
				AddAndOpenModuleEditor = ItemEditorCommandFactory
				.Create(ModuleConfigurator, Module => GasKitNavigation.Window.Cfg.Module(Module), "AddAndOpenModuleEditor")
				.OnItemAdded(M => M.SetModuleType(TModuleTypes.MTGkTerminal))
				.OnItemAdded(m_FiscalReg.SetModuleId)
				.CheckCanEdit(m_FiscalReg.ModuleId)
				.CheckItemDeleted(m_FiscalReg)
				.Build());

			// Opens the editor for whichever module the register's ModuleId currently names.
			RegisterCommand(
				OpenModuleEditor = ItemEditorCommandFactory
				.Create(m_ModuleConfigurator, Module => GasKitNavigation.Window.Cfg.Module(Module), "OpenModuleEditor")
				.OpenItem(m_FiscalReg.ModuleId)
				.Build());

			// Depends lists exactly the values OnEditChequeTemplatesCanExecute reads:
			// IsFiscalTemplateEditable, IsDeleted and CanEdit. A forbidden result goes to
			// OnForbiddenCommandExecuteWithoutParam with Navigation_Open, and the status is
			// reported as a Blocking message.
			RegisterCommand(
				EditChequeTemplates = GkCommandFactory.CreateCommand(OnEditChequeTemplatesExecute, "EditChequeTemplates")
				.CanExecute(OnEditChequeTemplatesCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
					Depends().On(Item.IsFiscalTemplateEditable).On(Item.IsDeleted).On(this, x => x.CanEdit))
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
				.Build());

			// The dependencies mirror OnEnumPrintersCanExecute: CanStartFind, IsDeleted and
			// CanEdit.
			RegisterCommand(
				EnumPrinters = GkCommandFactory.CreateCommand(OnEnumPrintersExecute, "EnumPrinters")
				.CanExecute(OnEnumPrintersCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
					Depends().On(Item.CanStartFind).On(Item.IsDeleted).On(this, x => x.CanEdit))
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
				.Build());

			// These six dependencies match the six checks in OnGetGisMtInfoCanExecute. A check
			// added there needs a matching On here.
			RegisterCommand(
				GetGisMtInfo = GkCommandFactory.CreateCommand(OnGetGisMtInfoExecute, "GetGisMtInfo")
				.CanExecute(OnGetGisMtInfoCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
					Depends()
				.On(Item.IsGisMtCheckEnable)
				.On(Item.GisMtToken)
				.On(Item.IsUseGisMtOnline)
				.On(Item.GisMtOnlineUrl)
				.On(Item.IsDeleted)
				.On(this, x => x.CanEdit))
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
				.Build());

		}

		#region AddAndOpenModuleEditor

		public ICommand AddAndOpenModuleEditor { get; private set; }

		#endregion // AddAndOpenModuleEditor

		#region OpenModuleEditor

		public ICommand OpenModuleEditor { get; private set; }

		#endregion // OpenModuleEditor

		#region EditChequeTemplates

		public ICommand EditChequeTemplates { get; private set; }

		#endregion // EditChequeTemplates

		#region EnumPrinters

		public ICommand EnumPrinters { get; private set; }

		#endregion // EnumPrinters

		#region GetGisMtInfo

		public ICommand GetGisMtInfo { get; private set; }

		#endregion // GetGisMtInfo

		#endregion // Init/deinit

		#region Working members

		#region Num

		/// <summary>
		/// The register number editor. It is built in the constructor like the other editors and is
		/// never reassigned afterwards.
		/// </summary>
		public IValueEditor<Num<CFiscalReg>> Num { get; private set; }

		#endregion // Num

		#region IsLocked

		public IValueEditor<bool?> IsLocked { get; private set; }

		#endregion // IsLocked

		#region FiscalRegOwner

		public IValueEditor<string> FiscalRegOwner { get; private set; }

		#endregion // FiscalRegOwner

		#region ComPortBaudRate

		public IValueEditor<uint?> ComPortBaudRate { get; private set; }

		#endregion // ComPortBaudRate

		#region ComPortNumber

		public IValueEditor<uint?> ComPortNumber { get; private set; }

		#endregion // ComPortNumber

		#region PrintBeforeXz

		public IValueEditor<bool?> PrintBeforeXz { get; private set; }

		#endregion // PrintBeforeXz

		#region LineWidth

		public IValueEditor<int?> LineWidth { get; private set; }

		#endregion // LineWidth

		#region IsOnlyElectronChq

		public IValueEditor<bool?> IsOnlyElectronChq { get; private set; }

		#endregion // IsOnlyElectronChq

		#region IsGisMtCheckEnable

		public IValueEditor<bool?> IsGisMtCheckEnable { get; private set; }

		#endregion // IsGisMtCheckEnable

		#region GisMtToken

		public IValueEditor<string> GisMtToken { get; private set; }

		#endregion // GisMtToken

		#region IsUseGisMtTsPiot

		public IValueEditor<bool?> IsUseGisMtTsPiot { get; private set; }

		#endregion // IsUseGisMtTsPiot

		#region GisMtTsPiotUrl

		public IValueEditor<string> GisMtTsPiotUrl { get; private set; }

		#endregion // GisMtTsPiotUrl

		#region IsUseGisMtOnline

		public IValueEditor<bool?> IsUseGisMtOnline { get; private set; }

		#endregion // IsUseGisMtOnline

		#region GisMtOnlineUrl

		public IValueEditor<string> GisMtOnlineUrl { get; private set; }

		#endregion // GisMtOnlineUrl

		#region IsGisMtOfflineEnable

		public IValueEditor<bool?> IsGisMtOfflineEnable { get; private set; }

		#endregion // IsGisMtOfflineEnable

		#region GisMtOfflineUrl

		public IValueEditor<string> GisMtOfflineUrl { get; private set; }

		#endregion // GisMtOfflineUrl

		#region GisMtOfflineLogin

		public IValueEditor<string> GisMtOfflineLogin { get; private set; }

		#endregion // GisMtOfflineLogin

		#region GisMtOfflinePassword

		public IValueEditor<string> GisMtOfflinePassword { get; private set; }

		#endregion // GisMtOfflinePassword

		#region RegisteredTaxSystemOsn

		/// <summary>
		/// This property and the five tax system properties after it pass the item's values
		/// straight through, with no editor. This view model cannot change them.
		/// </summary>
		public IValue<bool?> RegisteredTaxSystemOsn
		{
			get { return m_FiscalReg.RegisteredTaxSystemOsn; }
		}

		#endregion // RegisteredTaxSystemOsn

		#region RegisteredTaxSystemUsnInc

		public IValue<bool?> RegisteredTaxSystemUsnInc
		{
			get { return m_FiscalReg.RegisteredTaxSystemUsnInc; }
		}

		#endregion // RegisteredTaxSystemUsnInc

		#region RegisteredTaxSystemUsnIncOut

		public IValue<bool?> RegisteredTaxSystemUsnIncOut
		{
			get { return m_FiscalReg.RegisteredTaxSystemUsnIncOut; }
		}

		#endregion // RegisteredTaxSystemUsnIncOut

		#region RegisteredTaxSystemEnvd

		public IValue<bool?> RegisteredTaxSystemEnvd
		{
			get { return m_FiscalReg.RegisteredTaxSystemEnvd; }
		}

		#endregion // RegisteredTaxSystemEnvd

		#region RegisteredTaxSystemEsn

		public IValue<bool?> RegisteredTaxSystemEsn
		{
			get { return m_FiscalReg.RegisteredTaxSystemEsn; }
		}

		#endregion // RegisteredTaxSystemEsn

		#region RegisteredTaxSystemPsn

		public IValue<bool?> RegisteredTaxSystemPsn
		{
			get { return m_FiscalReg.RegisteredTaxSystemPsn; }
		}

		#endregion // RegisteredTaxSystemPsn

		#region Modules

		/// <summary>
		/// Built in InitModules from the module configurator's items, limited to the ids in
		/// AppropriateModuleIds.
		/// </summary>
		public IItemsCollectionView<IModule> Modules { get; private set; }

		#endregion // Modules

		#region Protocols

		/// <summary>
		/// The choices come from AppropriateProtocols, and the selected value is written back
		/// through SetProtocol.
		/// </summary>
		public IItemsCollectionView<TFiscalRegProtocols?> Protocols { get; private set; }

		#endregion // Protocols

		#region AdvancePayTypes

		/// <summary>
		/// The choices are the item's own PayTypes. The selection is keyed by PayTypeId and stored
		/// as AdvancePayTypeNum.
		/// </summary>
		public IItemsCollectionView<IPayType> AdvancePayTypes { get; private set; }

		#endregion // AdvancePayTypes

		#region CashPayTypeToPayModeBindingContext

		/// <summary>
		/// Created once in InitCashPayTypeToPayModeBindingContext. After that it is cleared and
		/// refilled on every change to the item's CashPayTypeBindings, never replaced.
		/// </summary>
		public ObservableCollection<PayTypeToPayModeBindingContext> CashPayTypeToPayModeBindingContext { get; private set; }

		#endregion // CashPayTypeToPayModeBindingContext

		#region NonCashPayTypeToPayModeBindingContext

		public ObservableCollection<PayTypeToPayModeBindingContext> NonCashPayTypeToPayModeBindingContext { get; private set; }

		#endregion // NonCashPayTypeToPayModeBindingContext

		#region FuelKindToTaxSectionBindingContext

		/// <summary>
		/// Holds one context per entry of FuelKindToTaxSectionBindings, rebuilt on every change to
		/// that collection.
		/// </summary>
		public ObservableCollection<FuelKindToTaxSectionBindingContext> FuelKindToTaxSectionBindingContext { get; private set; }

		#endregion // FuelKindToTaxSectionBindingContext

		#region FuelKindToTaxSectionBindingContext_Prepaid

		public ObservableCollection<FuelKindToTaxSectionBindingContext> FuelKindToTaxSectionBindingContext_Prepaid { get; private set; }

		#endregion // FuelKindToTaxSectionBindingContext_Prepaid

		#region DepartmentToTaxSectionBindingContext

		public ObservableCollection<DepartmentToTaxSectionBindingContext> DepartmentToTaxSectionBindingContext { get; private set; }

		#endregion // DepartmentToTaxSectionBindingContext

		#region Id

		/// <summary>
		/// Passed to every binding context this class creates.
		/// </summary>
		public Id<CFiscalReg> Id
		{
			get { return m_FiscalReg.Id; }
		}

		#endregion // Id

		#region Params

		public IValue<IParams> Params
		{
			get { return m_FiscalReg.Params; }
		}

		#endregion // Params

		#region PayTypes

		public ObservableCollection<IPayType> PayTypes
		{
			get { return m_FiscalReg.PayTypes; }
		}

		#endregion // PayTypes

		#region TaxSections

		public ObservableCollection<ITaxSection> TaxSections
		{
			get { return m_FiscalReg.TaxSections; }
		}

		#endregion // TaxSections

		#region PayTypeBindingError

		/// <summary>
		/// True when CashPayTypeBindingsErrors has any entry. Despite its name, it reflects only
		/// the cash list.
		/// </summary>
		public IValue<bool?> PayTypeBindingError
		{
			get { return m_PayTypeBindingError; }
		}

		#endregion // PayTypeBindingError

		#region NonCashPayTypeBindingError

		public IValue<bool?> NonCashPayTypeBindingError
		{
			get { return m_NonCashPayTypeBindingError; }
		}

		#endregion // NonCashPayTypeBindingError

		#region CashPayTypeBindingsErrors

		/// <summary>
		/// Both error lists belong to the item. The view model only watches them to keep its two
		/// flags up to date.
		/// </summary>
		public ObservableCollection<Result> CashPayTypeBindingsErrors
		{
			get { return m_FiscalReg.CashPayTypeBindingsErrors; }
		}

		#endregion // CashPayTypeBindingsErrors

		#region NonCashPayTypeBindingsErrors

		public ObservableCollection<Result> NonCashPayTypeBindingsErrors
		{
			get { return m_FiscalReg.NonCashPayTypeBindingsErrors; }
		}

		#endregion // NonCashPayTypeBindingsErrors

		#region GetPayTypesValidator

		public IValidationResultsHelper GetPayTypesValidator
		{
		get { return m_GetPayTypesValidator; }
		}

		#endregion // GetPayTypesValidator

		#region ChequeValidationHelper

		public IValidationResultsHelper ChequeValidationHelper
		{
		get { return m_ChequeValidationHelper; }
		}

		#endregion // ChequeValidationHelper

		#region CanDoFind

		public IValue<bool?> CanDoFind
		{
			get { return m_FiscalReg.CanDoFind; }
		}

		#endregion // CanDoFind

		#region CanEnumPrinters

		public IValue<bool?> CanEnumPrinters
		{
			get { return m_FiscalReg.CanEnumPrinters; }
		}

		#endregion // CanEnumPrinters

		#region IsGisMtParamsVisible

		/// <summary>
		/// Computed on each read from GetLicenceRegional. It is true only when the licence region
		/// is LicenceRegional_Russia.
		/// </summary>
		public bool IsGisMtParamsVisible
		{
			get
			{
				return m_GasKitInfo.GetLicenceRegional == TLicenceRegional.LicenceRegional_Russia;
			}
		}

		#endregion // IsGisMtParamsVisible

		#endregion // Working members

		#region Overrides

		/// <summary>
		/// Each of the eight handlers attached in the constructor and the Init methods is detached
		/// here before the base close runs. The item's collections would otherwise keep this view
		/// model reachable through their event lists after the editor closes.
		/// </summary>
		protected override void OnClosed(bool? Result)
		{
			CashPayTypeBindingsErrors.CollectionChanged -= CashPayTypeBindingErrorsListChange;
			NonCashPayTypeBindingsErrors.CollectionChanged -= NonCashPayTypeBindingErrorsListChange;
			m_FiscalReg.PayTypes.CollectionChanged -= PayTypesChanged;
			m_FiscalReg.CashPayTypeBindings.CollectionChanged -= OnCashPayTypeBindingsUpdated;
			m_FiscalReg.NonCashPayTypeBindings.CollectionChanged -= OnNonCashPayTypeBindingsUpdated;
			m_FiscalReg.FuelKindToTaxSectionBindings.CollectionChanged -= OnFuelKindToTaxSectionBindingsUpdated;
			m_FiscalReg.FuelKindToTaxSectionBindings_Prepaid.CollectionChanged -= OnFuelKindToTaxSectionBindingsUpdated_Prepaid;
			m_FiscalReg.DepartmentToTaxSectionBindings.CollectionChanged -= OnDepartmentToTaxSectionBindingsUpdated;

			base.OnClosed(Result);
		}

		#endregion // Overrides

		#region Private members

		/// <summary>
		/// These are all set in the constructor. The three helpers with names ending in Tab,
		/// together with m_TaxSectionBindingsTab and m_GisMtTab, are the ones passed to
		/// InitTabsValidation.
		/// </summary>
		private readonly IModuleConfigurator m_ModuleConfigurator;
		private readonly IFiscalReg m_FiscalReg;
		private readonly IGasKitInfo m_GasKitInfo;
		private readonly IValidationResultsHelper m_ChequeValidationHelper;
		private readonly IValidationResultsHelper m_FiscalRegParamsTab;
		private readonly IValidationResultsHelper m_PayModesTab;
		private readonly IValidationResultsHelper m_PayModeBindingsTab;
		private readonly IValidationResultsHelper m_TaxSectionBindingsTab;
		private readonly IValidationResultsHelper m_GisMtTab;
		private readonly ObservableCollectionMapper<IValidatableValue<Num<CFrPayType>>, PayTypeToPayModeBindingContext> m_CashPayTypeToPayModeBindingMapper;
		private readonly ObservableCollectionMapper<IValidatableValue<Num<CFrPayType>>, PayTypeToPayModeBindingContext> m_NonCashPayTypeToPayModeBindingMapper;
		private readonly ILog m_Log;

		#region OnCashPayTypeBindingsError, OnNonCashPayTypeBindingsError

		/// <summary>
		/// These hold the values behind PayTypeBindingError and NonCashPayTypeBindingError. Only
		/// the two Update methods below assign them.
		/// </summary>
		private readonly DispatcherEditableValue<bool?> m_PayTypeBindingError = new DispatcherEditableValue<bool?>();
		private readonly DispatcherEditableValue<bool?> m_NonCashPayTypeBindingError = new DispatcherEditableValue<bool?>();
		private readonly IValidationResultsHelper m_GetPayTypesValidator;

		/// <summary>
		/// Whatever the kind of change, the flag is recomputed from the whole list rather than from
		/// the event arguments.
		/// </summary>
		private void CashPayTypeBindingErrorsListChange(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		{
			UpdateCashPayTypeBindingError();
		}

		/// <summary>
		/// The flag is computed from the count alone. For example, adding one error gives true, and
		/// clearing the list gives false again.
		/// </summary>
		private void UpdateCashPayTypeBindingError()
		{
			m_PayTypeBindingError.Value = CashPayTypeBindingsErrors.Count != 0;
		}

		private void NonCashPayTypeBindingErrorsListChange(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		{
			UpdateNonCashPayTypeBindingError();
		}

		private void UpdateNonCashPayTypeBindingError()
		{
			m_NonCashPayTypeBindingError.Value = NonCashPayTypeBindingsErrors.Count != 0;
		}

		#endregion // OnCashPayTypeBindingsError, OnNonCashPayTypeBindingsError

		#region Modules

		/// <summary>
		///   Recreate the modules mapping and the modules selection view.
		/// </summary>
		private void InitModules(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Any earlier mapping is released before a new one is built. On the constructor's call
			// m_ModulesMap has not been assigned yet.
			DestroyDisposable(m_ModulesMap);
			// The mapping pairs configurator modules with AppropriateModuleIds by matching
			// Module.Id to each id.
			m_ModulesMap =
				ItemsCollectionMappingFactory<IModule, Id<CModule>>.CreateUniq( // ReSharper disable once RedundantArgumentDefaultValue
					m_ModuleConfigurator.Items,
					m_FiscalReg.AppropriateModuleIds,
					(Module, Id) => Module.Id == Id);
			RegisterDisposable(m_ModulesMap);

			// The key selector guards against null. Choosing an empty entry yields
			// default(Id<CModule>), which is then sent to SetModuleId.
			Modules = AsyncItemsCollectionViewFactory.Create(m_ModulesMap.Items, m_FiscalReg.ModuleId, Item => Item != null ? Item.Id : default(Id<CModule>), param => m_FiscalReg.SetModuleId(param),
				"FiscalReg_SetModuleId")
				.Async()
				.Build();
		}

		private IItemsCollectionMapping<IModule> m_ModulesMap;

		#endregion // Modules

		#region Protocols

		/// <summary>
		///   Initiate the list of protocols to be used in selection.
		/// </summary>
		private void InitProtocols(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// The key selector is the identity, because each choice is itself a nullable protocol
			// value compared with the item's Protocol.
			Protocols = AsyncItemsCollectionViewFactory.Create(m_FiscalReg.AppropriateProtocols, m_FiscalReg.Protocol, Arg => Arg, param => m_FiscalReg.SetProtocol(param),
				"FiscalReg_SetProtocol")
				.Async()
				.Build();
		}

		#endregion // Protocols

		#region AdvancePayTypes

		/// <summary>
		///   Initiate the list of advance pay types to be used in selection.
		/// </summary>
		private void InitAdvancePayTypes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Unlike the modules view, this key selector reads PayTypeId with no null guard.
			AdvancePayTypes = AsyncItemsCollectionViewFactory.Create(m_FiscalReg.PayTypes, m_FiscalReg.AdvancePayTypeNum, Item => Item.PayTypeId, Num => m_FiscalReg.SetAdvancePayTypeNum(Num),
				"FiscalReg_SetAdvancePayType")
				.Async()
				.Build();
		}

		#endregion // AdvancePayTypes

		#region CashPayTypeBindingContext

		/// <summary>
		///   Init pay type to pay mode binding context collection.
		/// </summary>
		private void InitCashPayTypeToPayModeBindingContext()
		{
			// The handler is attached before the collection is created and filled. From then on,
			// any change to CashPayTypeBindings rebuilds every context.
			m_FiscalReg.CashPayTypeBindings.CollectionChanged += OnCashPayTypeBindingsUpdated;
			CashPayTypeToPayModeBindingContext = new ObservableCollection<PayTypeToPayModeBindingContext>();
			InitCashPayTypeBindings();
		}

		/// <summary>
		///   Init NonCash pay type to pay mode binding context collection.
		/// </summary>
		private void InitNonCashPayTypeToPayModeBindingContext()
		{
			m_FiscalReg.NonCashPayTypeBindings.CollectionChanged += OnNonCashPayTypeBindingsUpdated;
			NonCashPayTypeToPayModeBindingContext = new ObservableCollection<PayTypeToPayModeBindingContext>();
			InitNonCashTypeBindings();
		}

		/// <summary>
		/// This works the same way as the cash setup: it subscribes to the item's
		/// FuelKindToTaxSectionBindings and then fills a new context collection.
		/// </summary>
		private void InitFuelKindToTaxSectionBindingContext()
		{
			m_FiscalReg.FuelKindToTaxSectionBindings.CollectionChanged += OnFuelKindToTaxSectionBindingsUpdated;
			FuelKindToTaxSectionBindingContext = new ObservableCollection<FuelKindToTaxSectionBindingContext>();
			InitFuelKindToTaxSectionBindings();
		}

		private void InitFuelKindToTaxSectionBindingContext_Prepaid()
		{
			m_FiscalReg.FuelKindToTaxSectionBindings_Prepaid.CollectionChanged += OnFuelKindToTaxSectionBindingsUpdated_Prepaid;
			FuelKindToTaxSectionBindingContext_Prepaid = new ObservableCollection<FuelKindToTaxSectionBindingContext>();
			InitFuelKindToTaxSectionBindings_Prepaid();
		}

		/// <summary>
		/// The collection is rebuilt, not patched. With three bindings, removing one clears all
		/// three contexts and creates two new ones, so context objects are never reused across
		/// changes.
		/// </summary>
		private void InitFuelKindToTaxSectionBindings()
		{
			FuelKindToTaxSectionBindingContext.Clear();
			foreach( var binding in m_FiscalReg.FuelKindToTaxSectionBindings )
			{
				FuelKindToTaxSectionBindingContext.Add(new FuelKindToTaxSectionBindingContext(m_FiscalReg.AppropriateTaxSections, Id, binding));
			}
		}

		private void OnFuelKindToTaxSectionBindingsUpdated(object Sender, NotifyCollectionChangedEventArgs E)
		{
			InitFuelKindToTaxSectionBindings();
		}

		/// <summary>
		/// This is a separate collection fed by FuelKindToTaxSectionBindings_Prepaid. It offers the
		/// same AppropriateTaxSections as the non-prepaid list.
		/// </summary>
		private void InitFuelKindToTaxSectionBindings_Prepaid()
		{
			FuelKindToTaxSectionBindingContext_Prepaid.Clear();
			foreach (var binding in m_FiscalReg.FuelKindToTaxSectionBindings_Prepaid)
			{
				FuelKindToTaxSectionBindingContext_Prepaid.Add(new FuelKindToTaxSectionBindingContext(m_FiscalReg.AppropriateTaxSections, Id, binding));
			}
		}

		private void OnFuelKindToTaxSectionBindingsUpdated_Prepaid(object Sender, NotifyCollectionChangedEventArgs E)
		{
			InitFuelKindToTaxSectionBindings_Prepaid();
		}

		private void InitDepartmentToTaxSectionBindingContext()
		{
			m_FiscalReg.DepartmentToTaxSectionBindings.CollectionChanged += OnDepartmentToTaxSectionBindingsUpdated;
			DepartmentToTaxSectionBindingContext = new ObservableCollection<DepartmentToTaxSectionBindingContext>();
			InitDepartmentToTaxSectionBindings();
		}

		/// <summary>
		/// Each department binding gets a new context built with the item's AppropriateTaxSections
		/// and Id, after the old contexts are cleared.
		/// </summary>
		private void InitDepartmentToTaxSectionBindings()
		{
			DepartmentToTaxSectionBindingContext.Clear();
			foreach (var binding in m_FiscalReg.DepartmentToTaxSectionBindings)
			{
				DepartmentToTaxSectionBindingContext.Add(new DepartmentToTaxSectionBindingContext(m_FiscalReg.AppropriateTaxSections, Id, binding));
			}
		}

		private void OnDepartmentToTaxSectionBindingsUpdated(object Sender, NotifyCollectionChangedEventArgs E)
		{
			InitDepartmentToTaxSectionBindings();
		}

		/// <summary>
		///   Init Cash pay type to pay mode binding context collection.
		/// </summary>
		private void InitCashPayTypeBindings()
		{
			CashPayTypeToPayModeBindingContext.Clear();
			foreach( var binding in m_FiscalReg.CashPayTypeBindings )
			{
				CashPayTypeToPayModeBindingContext.Add(new PayTypeToPayModeBindingContext(CashTypes.Cash, m_FiscalReg.PayTypes, Id, binding));
			}
		}

		/// <summary>
		///   Init NonCash pay type to pay mode binding context collection.
		/// </summary>
		private void InitNonCashTypeBindings()
		{
			NonCashPayTypeToPayModeBindingContext.Clear();
			foreach( var binding in m_FiscalReg.NonCashPayTypeBindings )
			{
				NonCashPayTypeToPayModeBindingContext.Add(new PayTypeToPayModeBindingContext(CashTypes.NonCash, m_FiscalReg.PayTypes, Id, binding));
			}
		}

		/// <summary>
		/// For a replace, both lists are set. The old pay types are removed from the tab first,
		/// then the new ones are added. Remove takes the same three values the constructor and this
		/// method pass to Add.
		/// </summary>
		private void PayTypesChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			if( NotifyCollectionChangedEventArgs.OldItems != null )
			{
				foreach( var oldItem in NotifyCollectionChangedEventArgs.OldItems )
				{
					var pt = oldItem as IPayType;
					m_PayModesTab.Remove(
						pt,
						pt.IsCash,
						pt.Name);
				}
			}
			if( NotifyCollectionChangedEventArgs.NewItems != null )
			{
				foreach( var newItem in NotifyCollectionChangedEventArgs.NewItems )
				{
					var pt = newItem as IPayType;
					m_PayModesTab.Add(
						pt,
						pt.IsCash,
						pt.Name);
				}
			}
		}

		/// <summary>
		/// Any change to CashPayTypeBindings triggers a full rebuild of the context collection.
		/// </summary>
		private void OnCashPayTypeBindingsUpdated(object Sender, NotifyCollectionChangedEventArgs CollectionChangedEventArgs)
		{
			InitCashPayTypeBindings();
		}

		private void OnNonCashPayTypeBindingsUpdated(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			InitNonCashTypeBindings();
		}

		#endregion // CashPayTypeBindingContext

		#region OnCheckConnectionExecute

		/// <summary>
		/// Opens the modal device check for m_FiscalReg with the screen's item info and returns its
		/// result.
		/// </summary>
		protected override Result OnCheckConnectionExecute()
		{
			return GasKitNavigation.Modal.Cfg.DeviceCheckState(m_FiscalReg, ConfiguratorItemScreen.ConfigurationItemInfo);
		}

		#endregion // OnCheckConnectionExecute

		#region OnEditChequeTemplatesExecute

		/// <summary>
		///   Executed on cheque templates edit command.
		/// </summary>
		private Result OnEditChequeTemplatesExecute()
		{
			return GasKitNavigation.Window.Cfg.FiscalRegChequeTemplate(m_FiscalReg);
		}

		/// <summary>
		/// The edit-permission and deleted checks run first and return the same code. Only after
		/// both pass does IsFiscalTemplateEditable choose between CommandCanBeExecuted and
		/// ChequeTemplateNotEditable.
		/// </summary>
		private Result OnEditChequeTemplatesCanExecute()
		{
			if( !CanEdit )
			{
				return CoreCli.ResCode.fli_Configurator_ItemForbiddenModeCantEdit;
			}
			if( Item.IsDeleted.GetVal() )
			{
				return CoreCli.ResCode.fli_Configurator_ItemForbiddenModeCantEdit;
			}
			return Item.IsFiscalTemplateEditable.GetVal() ? CoreCli.ResCode.flv_Navigation_CommandCanBeExecuted : CoreCli.ResCode.fli_FiscalReg_ChequeTemplateNotEditable;
		}

		#endregion // OnEditChequeTemplatesExecute

		#region OnEnumPrintersExecute

		/// <summary>
		///   Executed on enum printers command.
		/// </summary>
		protected virtual Result OnEnumPrintersExecute()
		{
			// Opens the modal device search for Item and returns its result. Being virtual, it can
			// be overridden by a derived class.
			return GasKitNavigation.Modal.Cfg.DeviceFindState(Item, ConfiguratorItemScreen.ConfigurationItemInfo);
		}

		/// <summary>
		/// When CanStartFind is false, this returns CommandCanBeExecutedWithErrors rather than a
		/// forbidden code. That differs from the two checks above it.
		/// </summary>
		private Result OnEnumPrintersCanExecute()
		{
			if( !CanEdit )
			{
				return CoreCli.ResCode.fli_Configurator_ItemForbiddenModeCantEdit;
			}
			if( Item.IsDeleted.GetVal() )
			{
				return CoreCli.ResCode.fli_Configurator_ItemForbiddenModeCantEdit;
			}
			return Item.CanStartFind.GetVal() ? CoreCli.ResCode.flv_Navigation_CommandCanBeExecuted : CoreCli.ResCode.flv_Navigation_CommandCanBeExecutedWithErrors;
		}

		#endregion OnEnumPrintersExecute

		#region OnGetGisMtInfoExecute

		/// <summary>
		/// Executed on GisMtInfo command.
		/// </summary>
		protected virtual Result OnGetGisMtInfoExecute()
		{
			// The GisMt-info request is set on the item before the modal opens. The third argument
			// false separates this call from the two-argument call in OnCheckConnectionExecute.
			m_FiscalReg.SetCheckDeviceStateNeedGisMtInfo();
			return GasKitNavigation.Modal.Cfg.DeviceCheckState(m_FiscalReg, ConfiguratorItemScreen.ConfigurationItemInfo, false);
		}

		/// <summary>
		/// The checks run in order and the first one that fails decides the result. For example,
		/// with checking enabled and an empty token, the result is CommandCanBeExecutedWithErrors
		/// and the online settings are never read. All four GisMt checks return that same code, so
		/// the result does not show which setting is missing.
		/// </summary>
		private Result OnGetGisMtInfoCanExecute()
		{
			if (!CanEdit)
			{
				return CoreCli.ResCode.fli_Configurator_ItemForbiddenModeCantEdit;
			}
			if (Item.IsDeleted.GetVal())
			{
				return CoreCli.ResCode.fli_Configurator_ItemForbiddenModeCantEdit;
			}
			if (!Item.IsGisMtCheckEnable.GetVal())
			{
				return CoreCli.ResCode.flv_Navigation_CommandCanBeExecutedWithErrors;
			}
			if (Item.GisMtToken.GetVal().Length == 0)
			{
				return CoreCli.ResCode.flv_Navigation_CommandCanBeExecutedWithErrors;
			}
			if (!Item.IsUseGisMtOnline.GetVal())
			{
				return CoreCli.ResCode.flv_Navigation_CommandCanBeExecutedWithErrors;
			}
			if (Item.GisMtOnlineUrl.GetVal().Length == 0)
			{
				return CoreCli.ResCode.flv_Navigation_CommandCanBeExecutedWithErrors;
			}
			return CoreCli.ResCode.flv_Navigation_CommandCanBeExecuted;
		}

		#endregion OnGetGisMtInfoExecute
		#endregion // Private members
	}
}
