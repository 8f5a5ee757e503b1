/*
 * Keeps a model of one fiscal register in step with a configurator backend, and passes edits and
 * device commands on to that backend. The override UpdateDeviceState fetches the register by Id
 * and copies its scalar settings into ValidatableValue fields. It then reconciles the child
 * collections against the ids and counts the backend reports: pay types, cash and non-cash
 * pay-mode bindings, tax sections, fuel-kind and department tax bindings, error lists and template
 * tokens. Each Set method rejects null locally and otherwise calls the configurator with this
 * register's Id; none of them writes the local fields, so an edit shows only after the next
 * refresh. Two flags steer the device operations: the fetched protocol decides whether FindDevice
 * enumerates printers, and SetCheckDeviceStateNeedGisMtInfo turns the next CheckDeviceState into a
 * one-time GisMt info request.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Collections;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.FiscalReg;
using VelveTo.ConfiguratorV2;
using ObraLix;
using ObraLix.Helpers;
using ObraLix.Models.Configuration.Common.Findable.Data;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.factories;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.impl;
using CoreCs.Tools.Data;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl
{
	/// <summary>
	/// Adds the fiscal-register specifics to the findable, checkable base model; the register's Id
	/// is the key passed on every configurator call below.
	/// </summary>
	internal class FiscalReg : CheckableFindableConfiguratorModel<CFiscalReg, IGkConfigurator<CFiscalReg>>, IFiscalReg
	{
		#region Fields

		/// <summary>
		/// The same configurator object given to the base, seen through its fiscal-register
		/// interface; the Set methods, device commands and every child model created here receive
		/// this reference.
		/// </summary>
		private readonly IGkFiscalRegConfigurator m_GkFiscalRegConfigurator;
		private readonly IParamsFactory m_ParamsFactory;
		private readonly IPayTypesFactory m_PayTypesFactory;

		/// <summary>
		/// Mirrors of the register's settings. UpdateDeviceState writes them from the fetched item
		/// and no Set method writes them, so they show what the backend last reported.
		/// </summary>
		private readonly ValidatableValue<bool?> m_IsLocked = new ValidatableValue<bool?>();
		private readonly ValidatableValue<string> m_FiscalRegOwner = new ValidatableValue<string>();
		private readonly ValidatableValue<uint?> m_ComPortNumber = new ValidatableValue<uint?>();
		private readonly ValidatableValue<uint?> m_ComPortBaudRate = new ValidatableValue<uint?>();
		private readonly ValidatableValue<bool?> m_PrintBeforeXz = new ValidatableValue<bool?>();
		private readonly ValidatableValue<int?> m_LineWidth = new ValidatableValue<int?>();
		private readonly ValidatableValue<bool?> m_IsOnlyElectronChq = new ValidatableValue<bool?>();
		private readonly ValidatableValue<Num<CFrPayType>> m_AdvancePayTypeNum = new ValidatableValue<Num<CFrPayType>>();
		private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();
		private readonly ValidatableValue<bool?> m_RegisteredTaxSystemOsn = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_RegisteredTaxSystemUsnInc = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_RegisteredTaxSystemUsnIncOut = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_RegisteredTaxSystemEnvd = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_RegisteredTaxSystemEsn = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_RegisteredTaxSystemPsn = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsGisMtCheckEnable = new ValidatableValue<bool?>();
		private readonly ValidatableValue<string> m_GisMtToken = new ValidatableValue<string>();
		private readonly ValidatableValue<bool?> m_IsUseGisMtTsPiot = new ValidatableValue<bool?>();
		private readonly ValidatableValue<string> m_GisMtTsPiotUrl = new ValidatableValue<string>();
		private readonly ValidatableValue<bool?> m_IsUseGisMtOnline = new ValidatableValue<bool?>();
		private readonly ValidatableValue<string> m_GisMtOnlineUrl = new ValidatableValue<string>();
		private readonly ValidatableValue<bool?> m_IsGisMtOfflineEnable = new ValidatableValue<bool?>();
		private readonly ValidatableValue<string> m_GisMtOfflineUrl = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_GisMtOfflineLogin = new ValidatableValue<string>();
		private readonly ValidatableValue<string> m_GisMtOfflinePassword = new ValidatableValue<string>();
		/// <summary>
		/// Search data for the base class's find support, built once in the constructor from the Id
		/// and configurator and never replaced.
		/// </summary>
		private readonly DispatcherEditableValue<IFindableData> m_FindableData = new DispatcherEditableValue<IFindableData>();
		/// <summary>
		/// Protocol chosen on the register; its previous value is compared with the fetched one to
		/// decide whether m_Params is rebuilt.
		/// </summary>
		private readonly ValidatableValue<TFiscalRegProtocols?> m_Protocol = new ValidatableValue<TFiscalRegProtocols?>();

		/// <summary>
		/// Protocol-specific parameters object: null whenever the protocol is null, and recreated
		/// through m_ParamsFactory only when the protocol changes.
		/// </summary>
		private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();
		private readonly ValidatableValue<Num<CFiscalReg>> m_Num = new ValidatableValue<Num<CFiscalReg>>();


		/// <summary>
		/// FastObservableCollection is used for lists refilled under SuspendChangeNotifications, so
		/// observers see one change per refresh instead of one per item.
		/// </summary>
		private readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds = new FastObservableCollection<Id<CModule>>();

		private readonly FastObservableCollection<TFiscalRegProtocols?> m_AppropriateProtocols = new FastObservableCollection<TFiscalRegProtocols?>();

		/// <summary>
		/// Pay-mode bindings reconciled item by item in UpdateBinding; an existing object survives
		/// a refresh while its pay mode is still reported.
		/// </summary>
		private readonly FastObservableCollection<IPayModeToNonCashPayTypeBinding> m_NonCashPayTypeBindings = new FastObservableCollection<IPayModeToNonCashPayTypeBinding>();

		private readonly FastObservableCollection<IPayModeToCashPayTypeBinding> m_CashPayTypeBindings = new FastObservableCollection<IPayModeToCashPayTypeBinding>();

		/// <summary>
		/// Error lists copied from the backend on every refresh.
		/// </summary>
		private readonly FastObservableCollection<Result> m_NonCashPayTypeBindingsErrors = new FastObservableCollection<Result>();
		private readonly FastObservableCollection<Result> m_CashPayTypeBindingsErrors = new FastObservableCollection<Result>();

		private readonly FastObservableCollection<Result> m_AllDepartmentTaxBindingErrors = new FastObservableCollection<Result>();
		private readonly FastObservableCollection<Result> m_AllFuelKindTaxBindingErrors = new FastObservableCollection<Result>();
		private readonly FastObservableCollection<Result> m_AllFuelKindTaxBindingErrors_Prepaid = new FastObservableCollection<Result>();

		/// <summary>
		/// Capability flags reported by the backend; they are exposed to consumers, but no method
		/// in this class reads them, and FindDevice does not consult them.
		/// </summary>
		private readonly ValidatableValue<bool?> m_CanDoFind = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_CanEnumPrinters = new ValidatableValue<bool?>();
		private readonly ValidatableValue<bool?> m_IsFiscalTemplateEditable = new ValidatableValue<bool?>();

		private readonly FiscalChequeTemplate m_FiscalChequeTemplate;
		/// <summary>
		/// Template tokens, rebuilt from scratch on each refresh by UpdateTokens.
		/// </summary>
		private readonly ObservableCollection<Token> m_Tokens = new ObservableCollection<Token>();
		private readonly ValidatableValue<uint?> m_TemplatePreviewWidth = new ValidatableValue<uint?>();

		/// <summary>
		/// Set by UpdateParamsObject when the fetched protocol is FPRINTER; while true, FindDevice
		/// enumerates printers instead of searching for the device.
		/// </summary>
		private bool m_NeedEnumPrinters;
		/// <summary>
		/// One-shot request armed by SetCheckDeviceStateNeedGisMtInfo and cleared by the next
		/// CheckDeviceState.
		/// </summary>
		private bool m_NeedGisMtInfo;

		#endregion

		#region Constructors

		/// <summary>
		/// Only ParamsFactory is checked here; Catel's Argument.IsNotNull throws
		/// ArgumentNullException when it is null. The child collections are created before anything
		/// else, so their properties never return null, and the cheque template shares the register
		/// Id and configurator.
		/// </summary>
		public FiscalReg(Id<CFiscalReg> Id, IGkConfigurator<CFiscalReg> GkFiscalRegConfigurator, ILog Log, IPayTypesFactory PayTypesFactory, IParamsFactory ParamsFactory)
			: base(Id, GkFiscalRegConfigurator, Log)
		{
			Argument.IsNotNull("ParamsFactory", ParamsFactory);

			m_GkFiscalRegConfigurator = GkFiscalRegConfigurator as IGkFiscalRegConfigurator;
			m_ParamsFactory = ParamsFactory;
			m_PayTypesFactory = PayTypesFactory;
			PayTypes = new ObservableCollection<IPayType>();
			TaxSections = new ObservableCollection<ITaxSection>();
			AppropriateTaxSections = new ObservableCollection<ITaxSection>();
			FuelKindToTaxSectionBindings = new ObservableCollection<IFuelKindToTaxSectionBinding>();
			FuelKindToTaxSectionBindings_Prepaid = new ObservableCollection<IFuelKindToTaxSectionBinding>();
			DepartmentToTaxSectionBindings = new ObservableCollection<IDepartmentToTaxSectionBinding>();

			m_FindableData.Value =
				new FiscalRegFindableData(
					Id,
					GkFiscalRegConfigurator);

			m_FiscalChequeTemplate = new FiscalChequeTemplate(Id, m_GkFiscalRegConfigurator);

			// Resets the printer-enumeration and GisMt flags to false before any refresh has run.
			Init();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Filled by UpdateDeviceState. SetNum sends a new number to the configurator, and this
		/// value reflects it only when UpdateDeviceState runs again.
		/// </summary>
		public IValidatableValue<Num<CFiscalReg>> Num
		{
			get { return m_Num; }
		}

		public IValidatableValue<TFiscalRegProtocols?> Protocol
		{
			get { return m_Protocol; }
		}

		public IValidatableValue<Id<CModule>> ModuleId
		{
			get { return m_ModuleId; }
		}

		public IValidatableValue<uint?> ComPortNumber
		{
			get { return m_ComPortNumber; }
		}

		public IValidatableValue<uint?> ComPortBaudRate
		{
			get { return m_ComPortBaudRate; }
		}

		public IValidatableValue<bool?> IsLocked
		{
			get { return m_IsLocked; }
		}

		public IValidatableValue<string> FiscalRegOwner
		{
			get { return m_FiscalRegOwner; }
		}

		public IValidatableValue<bool?> PrintBeforeXz
		{
			get { return m_PrintBeforeXz; }
		}

		public IValidatableValue<int?> LineWidth
		{
			get { return m_LineWidth; }
		}

		public IValidatableValue<bool?> IsOnlyElectronChq
		{
			get { return m_IsOnlyElectronChq; }
		}

		public IValidatableValue<Num<CFrPayType>> AdvancePayTypeNum
		{
			get { return m_AdvancePayTypeNum; }
		}

		public IValidatableValue<bool?> IsGisMtCheckEnable
		{
			get { return m_IsGisMtCheckEnable; }
		}

		public IValidatableValue<string> GisMtToken
		{
			get { return m_GisMtToken; }
		}

		public IValidatableValue<bool?> IsUseGisMtTsPiot
		{
			get { return m_IsUseGisMtTsPiot; }
		}

		public IValidatableValue<string> GisMtTsPiotUrl
		{
			get { return m_GisMtTsPiotUrl; }
		}

		public IValidatableValue<bool?> IsUseGisMtOnline
		{
			get { return m_IsUseGisMtOnline; }
		}

		public IValidatableValue<string> GisMtOnlineUrl
		{
			get { return m_GisMtOnlineUrl; }
		}

		public IValidatableValue<bool?> IsGisMtOfflineEnable
		{
			get { return m_IsGisMtOfflineEnable; }
		}

		public IValidatableValue<string> GisMtOfflineUrl
		{
			get { return m_GisMtOfflineUrl; }
		}

		public IValidatableValue<string> GisMtOfflineLogin
		{
			get { return m_GisMtOfflineLogin; }
		}

		public IValidatableValue<string> GisMtOfflinePassword
		{
			get { return m_GisMtOfflinePassword; }
		}

		/// <summary>
		/// The protocol-dependent parameters object; it is null while no protocol is set.
		/// </summary>
		public IValue<IParams> Params
		{
			get { return m_Params; }
		}

		public IValidatableValue<bool?> RegisteredTaxSystemOsn
		{
			get { return m_RegisteredTaxSystemOsn; }
		}

		public IValidatableValue<bool?> RegisteredTaxSystemUsnInc
		{
			get { return m_RegisteredTaxSystemUsnInc; }
		}

		public IValidatableValue<bool?> RegisteredTaxSystemUsnIncOut
		{
			get { return m_RegisteredTaxSystemUsnIncOut; }
		}

		public IValidatableValue<bool?> RegisteredTaxSystemEnvd
		{
			get { return m_RegisteredTaxSystemEnvd; }
		}

		public IValidatableValue<bool?> RegisteredTaxSystemEsn
		{
			get { return m_RegisteredTaxSystemEsn; }
		}

		public IValidatableValue<bool?> RegisteredTaxSystemPsn
		{
			get { return m_RegisteredTaxSystemPsn; }
		}

		/// <summary>
		/// Choices for ModuleId offered by the backend, replaced as a whole on each refresh.
		/// </summary>
		public ObservableCollection<Id<CModule>> AppropriateModuleIds
		{
			get { return m_AppropriateModuleIds; }
		}

		public ObservableCollection<TFiscalRegProtocols?> AppropriateProtocols
		{
			get { return m_AppropriateProtocols; }
		}

		public ObservableCollection<IPayModeToNonCashPayTypeBinding> NonCashPayTypeBindings
		{
			get { return m_NonCashPayTypeBindings; }
		}

		public ObservableCollection<IPayModeToCashPayTypeBinding> CashPayTypeBindings
		{
			get { return m_CashPayTypeBindings; }
		}

		/// <summary>
		/// These collections are created in the constructor and their instances never change; the
		/// refresh methods alter only their contents.
		/// </summary>
		public ObservableCollection<IFuelKindToTaxSectionBinding> FuelKindToTaxSectionBindings { get; private set; }

		public ObservableCollection<IFuelKindToTaxSectionBinding> FuelKindToTaxSectionBindings_Prepaid { get; private set; }

		public ObservableCollection<IDepartmentToTaxSectionBinding> DepartmentToTaxSectionBindings { get; private set; }

		public ObservableCollection<IPayType> PayTypes { get; private set; }

		public ObservableCollection<ITaxSection> TaxSections { get; private set; }

		/// <summary>
		/// Same items as TaxSections, preceded by one extra TaxSection built with the default
		/// number; that extra entry is never refreshed and never listed in TaxSections.
		/// </summary>
		public ObservableCollection<ITaxSection> AppropriateTaxSections { get; private set; }

		public ObservableCollection<Result> NonCashPayTypeBindingsErrors
		{
			get { return m_NonCashPayTypeBindingsErrors; }
		}

		public ObservableCollection<Result> CashPayTypeBindingsErrors
		{
			get { return m_CashPayTypeBindingsErrors; }
		}

		public ObservableCollection<Result> AllDepartmentTaxBindingErrors
		{
			get { return m_AllDepartmentTaxBindingErrors; }
		}

		public ObservableCollection<Result> AllFuelKindTaxBindingErrors
		{
			get { return m_AllFuelKindTaxBindingErrors; }
		}

		public ObservableCollection<Result> AllFuelKindTaxBindingErrors_Prepaid
		{
			get { return m_AllFuelKindTaxBindingErrors_Prepaid; }
		}

		/// <summary>
		/// Returns the search data built in the constructor.
		/// </summary>
		public override IValue<IFindableData> SpecificSearchData
		{
			get { return m_FindableData; }
		}

		public IValue<bool?> CanDoFind
		{
			get { return m_CanDoFind; }
		}

		public IValue<bool?> CanEnumPrinters
		{
			get { return m_CanEnumPrinters; }
		}

		public IValue<bool?> IsFiscalTemplateEditable
		{
			get { return m_IsFiscalTemplateEditable; }
		}

		/// <summary>
		/// Created in the constructor and refreshed through Update near the end of each
		/// UpdateDeviceState.
		/// </summary>
		public ObraLix.Models.Configuration.Common.ChequeTemplate.ITemplate FiscalChequeTemplate
		{
			get { return m_FiscalChequeTemplate;}
		}

		public ObservableCollection<Token> Tokens
		{
			get { return m_Tokens; }
		}

		public IValidatableValue<uint?> TemplatePreviewWidth
		{
			get { return m_TemplatePreviewWidth;}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Only resets the two flags; it makes no backend call.
		/// </summary>
		private void Init()
		{
			m_NeedEnumPrinters = false;
			m_NeedGisMtInfo = false;
		}

		/// <summary>
		/// The order matters here: the old protocol is captured before GetProtocol overwrites
		/// m_Protocol, otherwise UpdateParamsObject could never see a change. If the backend
		/// returns no item, or one that is not an IGkFiscalReg, the method returns at once and
		/// every field keeps its previous value, m_NeedEnumPrinters included.
		/// </summary>
		protected override void UpdateDeviceState(IGkConfigurator<CFiscalReg> GkFiscalRegConfigurator)
		{
			var FiscalReg = GkFiscalRegConfigurator.FetchItem(Id) as IGkFiscalReg;

			if (FiscalReg == null)
				return;

			var OldProtocol = Protocol.Value;
			FiscalReg.GetProtocol(m_Protocol);
			UpdateParamsObject(OldProtocol, Protocol.Value);

			// Each getter writes into the ValidatableValue passed to it, so the fields are filled
			// in place rather than reassigned.
			FiscalReg.GetNum(m_Num);
			FiscalReg.GetComPortNumber(m_ComPortNumber);
			FiscalReg.GetComPortBaudRate(m_ComPortBaudRate);
			FiscalReg.GetIsLocked(m_IsLocked);
			FiscalReg.GetFiscalRegOwner(m_FiscalRegOwner);
			FiscalReg.GetPrintBeforeXZ(m_PrintBeforeXz);
			FiscalReg.GetLineWidth(m_LineWidth);
			FiscalReg.GetOnlyElectronChq(m_IsOnlyElectronChq);
			FiscalReg.GetAdvancePayTypeNum(m_AdvancePayTypeNum);
			FiscalReg.GetIsGisMtCheckEnable(m_IsGisMtCheckEnable);
			FiscalReg.GetGisMtToken(m_GisMtToken);
			FiscalReg.GetIsUseGisMtTsPiot(m_IsUseGisMtTsPiot);
			FiscalReg.GetGisMtTsPiotUrl(m_GisMtTsPiotUrl);
			FiscalReg.GetIsUseGisMtOnline(m_IsUseGisMtOnline);
			FiscalReg.GetGisMtOnlineUrl(m_GisMtOnlineUrl);
			FiscalReg.GetIsGisMtOfflineEnable(m_IsGisMtOfflineEnable);
			FiscalReg.GetGisMtOfflineUrl(m_GisMtOfflineUrl);
			FiscalReg.GetGisMtOfflineLogin(m_GisMtOfflineLogin);
			FiscalReg.GetGisMtOfflinePassword(m_GisMtOfflinePassword);
			FiscalReg.GetModuleId(m_ModuleId);
			FiscalReg.GetCanDeviceDoFind(m_CanDoFind);
			FiscalReg.GetCanDeviceEnumPrinters(m_CanEnumPrinters);

			// A non-positive width is shown as unset. For example, a reported 0 or -1 becomes
			// null, and SetLineWidth maps null back to -1, so "unset" round-trips as -1.
			if (m_LineWidth.Value != null)
			{
				if(m_LineWidth.Value.Value <= 0)
					m_LineWidth.Value = null;
			}
			

			// ReplaceTo copies the backend list into the collection while notifications are
			// suspended, so observers get one change.
			using (m_AppropriateModuleIds.SuspendChangeNotifications())
			{
				FiscalReg.GetAppropriateModuleIds().ReplaceTo(m_AppropriateModuleIds);
			}

			// Pay types and all bindings are reconciled against the ids the backend reports now;
			// each method below explains whether existing objects are kept or rebuilt.
			UpdatePayTypes(FiscalReg);
			UpdateCashBindings(FiscalReg);
			UpdateNonCashBindings(FiscalReg);
			UpdateTaxSections(FiscalReg);

			UpdateFuelKindToTaxSectionBinding(FiscalReg);
			UpdateFuelKindToTaxSectionBinding_Prepaid(FiscalReg);
			UpdateDepartmentToTaxSectionBinding(FiscalReg);


			m_AppropriateProtocols.UpdateList(FiscalReg.GetAppropriateProtocols());

			// Each error list is refilled from the backend on every refresh; an empty backend list
			// leaves it empty.
			using (m_CashPayTypeBindingsErrors.SuspendChangeNotifications())
			{
				FiscalReg.GetAllCashPayTypeBindingErrors().ReplaceTo(m_CashPayTypeBindingsErrors);
			}
			using (m_NonCashPayTypeBindingsErrors.SuspendChangeNotifications())
			{
				FiscalReg.GetAllNonCashPayTypeBindingErrors().ReplaceTo(m_NonCashPayTypeBindingsErrors);
			}
			using (m_AllDepartmentTaxBindingErrors.SuspendChangeNotifications())
			{
				FiscalReg.GetAllDepartmentTaxBindingErrors().ReplaceTo(m_AllDepartmentTaxBindingErrors);
			}
			using (m_AllFuelKindTaxBindingErrors.SuspendChangeNotifications())
			{
				FiscalReg.GetAllFuelKindTaxBindingErrors().ReplaceTo(m_AllFuelKindTaxBindingErrors);
			}
			using (m_AllFuelKindTaxBindingErrors_Prepaid.SuspendChangeNotifications())
			{
				FiscalReg.GetAllFuelKindTaxBindingErrors_Prepaid().ReplaceTo(m_AllFuelKindTaxBindingErrors_Prepaid);
			}
			// The template values are read last, and m_FiscalChequeTemplate refreshes itself from
			// the same fetched item before the tokens are rebuilt.
			FiscalReg.GetIsFiscalTemplateEditable(m_IsFiscalTemplateEditable);
			FiscalReg.GetTemplatePreviewWidth(m_TemplatePreviewWidth);
			m_FiscalChequeTemplate.Update(FiscalReg);
			UpdateTokens(FiscalReg);
		}

		/// <summary>
		/// Reconciles PayTypes with the backend by id. Example: with local ids 1, 2, 3 and reported
		/// ids 2, 3, 4, Except yields 1 to remove and 4 to add. Afterwards Update runs on 2, 3 and
		/// 4, so the new item is refreshed as well.
		/// </summary>
		private void UpdatePayTypes(IGkFiscalReg GkFiscalReg)
		{
			var NumList = PayTypes.Select(Type => Type.PayTypeId).ToList();

			var Data = new List<Num<CFrPayType>>();

			for (uint i = 0, Num = GkFiscalReg.GetPayTypeCount(); i < Num; i++)
			{
				Data.Add(GkFiscalReg.GetPayType(i).GetId());
			}

			// Except works on sets, so a duplicated id counts once.
			var Result = NumList.Except(Data).ToList();

			// The join turns the ids to remove back into PayType objects. ToList materialises them
			// before removal, so the collection is not modified while it is being enumerated.
			PayTypes.Join(
				Result,
				current => current.PayTypeId,
				toRemove => toRemove,
				(current, toRemove) => current)
				.ToList().ForEach(Type => PayTypes.Remove(Type));

			var Added = Data.Except(NumList).ToList();
			Added.ForEach(CreatePayType);

			PayTypes.ForEach(Type => Type.Update());
		}

		/// <summary>
		/// New pay types are built by m_PayTypesFactory for this register's Id; UpdatePayTypes
		/// updates them right after they are added.
		/// </summary>
		private void CreatePayType(Num<CFrPayType> Num)
		{
			PayTypes.Add(m_PayTypesFactory.GetPayType(Id, Num, m_GkFiscalRegConfigurator));
		}

		/// <summary>
		/// Clears m_NeedEnumPrinters first, so switching away from FPRINTER turns enumeration off.
		/// A null protocol drops the params object. A changed protocol gets a new object from the
		/// factory, while an unchanged one keeps the existing object; either way it is then
		/// refreshed. Examples: FPRINTER to FPRINTER reuses and updates the object, and null to
		/// FPRINTER creates one and sets the flag.
		/// </summary>
		private void UpdateParamsObject(TFiscalRegProtocols? OldProtocol, TFiscalRegProtocols? NewProtocol)
		{
			m_NeedEnumPrinters = false;

			if (NewProtocol == null)
			{
				m_Params.Value = null;
				return;
			}

			if (NewProtocol == TFiscalRegProtocols.FPRINTER)
			{
				m_NeedEnumPrinters = true;
			}

			if (OldProtocol != NewProtocol)
			{
				m_Params.Value = m_ParamsFactory.Create(NewProtocol.Value, Id, m_GkFiscalRegConfigurator);
			}
			// Guarded because m_Params may still be null at this point.
			if (Params.Value != null)
			{
				Params.Value.Update();
			}
		}

		/// <summary>
		/// Collects the fuel-kind ids of every non-null binding the backend reports. If
		/// DiffResolver finds no additions and no removals, the existing objects are only
		/// refreshed. Otherwise the whole list is cleared and rebuilt in backend order, so every
		/// object is replaced even when just one id changed.
		/// </summary>
		private void UpdateFuelKindToTaxSectionBinding(IGkFiscalReg GkFiscalReg)
		{
			if (GkFiscalReg == null)
				return;

			var Data = new List<Id<CFuelKind>>();

			for (uint i = 0, Num = GkFiscalReg.GetFuelKindTaxBindingsCount(); i < Num; i++)
			{
				var Binding = GkFiscalReg.GetFuelKindTaxBindings(i);

				if (Binding != null)
				{
					// A fresh ValidatableValue for each binding receives the id through GetId.
					var Id = new ValidatableValue<Id<CFuelKind>>();
					Binding.GetId(Id);

					Data.Add(Id.Value);
				}
			}

			var Added = DiffResolver.Added(FuelKindToTaxSectionBindings, Data, Binding => Binding.FuelKindId);
			var Removed = DiffResolver.Removed(FuelKindToTaxSectionBindings, Data, Binding => Binding.FuelKindId);

			if (Added.Count == 0 && Removed.Count == 0)
				FuelKindToTaxSectionBindings.ForEach(Binding => Binding.Update());
			else
			{
				FuelKindToTaxSectionBindings.Clear();
				Data.ForEach(FuelKindId =>
				{
					// The last argument is true here and false in the prepaid variant; apart from
					// that, both lists are built the same way.
					var Item = new FuelKindToTaxSectionBinding(Id, m_GkFiscalRegConfigurator, Log, FuelKindId, true);
					Item.Update();
					FuelKindToTaxSectionBindings.Add(Item);
				});
			}
		}


		/// <summary>
		/// Same rebuild-or-refresh scheme as UpdateFuelKindToTaxSectionBinding, reading the prepaid
		/// bindings into FuelKindToTaxSectionBindings_Prepaid.
		/// </summary>
		private void UpdateFuelKindToTaxSectionBinding_Prepaid(IGkFiscalReg GkFiscalReg)
		{
			if (GkFiscalReg == null)
				return;

			var Data = new List<Id<CFuelKind>>();

			for (uint i = 0, Num = GkFiscalReg.GetFuelKindTaxBindingsCount(); i < Num; i++)
			{
				var Binding = GkFiscalReg.GetFuelKindTaxBindings_Prepaid(i);

				if (Binding != null)
				{
					var Id = new ValidatableValue<Id<CFuelKind>>();
					Binding.GetId(Id);

					Data.Add(Id.Value);
				}
			}

			var Added = DiffResolver.Added(FuelKindToTaxSectionBindings_Prepaid, Data, Binding => Binding.FuelKindId);
			var Removed = DiffResolver.Removed(FuelKindToTaxSectionBindings_Prepaid, Data, Binding => Binding.FuelKindId);

			if (Added.Count == 0 && Removed.Count == 0)
				FuelKindToTaxSectionBindings_Prepaid.ForEach(Binding => Binding.Update());
			else
			{
				FuelKindToTaxSectionBindings_Prepaid.Clear();
				Data.ForEach(FuelKindId =>
				{
					var Item = new FuelKindToTaxSectionBinding(Id, m_GkFiscalRegConfigurator, Log, FuelKindId, false);
					Item.Update();
					FuelKindToTaxSectionBindings_Prepaid.Add(Item);
				});
			}
		}
		/// <summary>
		/// Same rebuild-or-refresh scheme, keyed by department id. Note that this binding's
		/// constructor takes the department id before the log, unlike the fuel-kind binding.
		/// </summary>
		private void UpdateDepartmentToTaxSectionBinding(IGkFiscalReg GkFiscalReg)
		{
			if (GkFiscalReg == null)
				return;

			var Data = new List<Id<CDepartmentCfg>>();

			for (uint i = 0, Num = GkFiscalReg.GetDepartmentTaxBindingsCount(); i < Num; i++)
			{
				var Binding = GkFiscalReg.GetDepartmentTaxBindings(i);

				if (Binding != null)
				{
					var Id = new ValidatableValue<Id<CDepartmentCfg>>();
					Binding.GetId(Id);

					Data.Add(Id.Value);
				}
			}

			var Added = DiffResolver.Added(DepartmentToTaxSectionBindings, Data, Binding => Binding.DepartmentId);
			var Removed = DiffResolver.Removed(DepartmentToTaxSectionBindings, Data, Binding => Binding.DepartmentId);

			if (Added.Count == 0 && Removed.Count == 0)
				DepartmentToTaxSectionBindings.ForEach(Binding => Binding.Update());
			else
			{
				DepartmentToTaxSectionBindings.Clear();
				Data.ForEach(DepartmentId =>
				{
					var Item = new DepartmentToTaxSectionBinding(Id, m_GkFiscalRegConfigurator, DepartmentId, Log);
					Item.Update();
					DepartmentToTaxSectionBindings.Add(Item);
				});
			}
		}


		/// <summary>
		/// Reads the six registered tax-system flags, then reconciles TaxSections by number. Only
		/// the rebuild branch touches AppropriateTaxSections, so the placeholder entry appears at
		/// the first rebuild and is recreated on every later one.
		/// </summary>
		private void UpdateTaxSections(IGkFiscalReg GkFiscalReg)
		{
			if (GkFiscalReg == null)
				return;

			GkFiscalReg.GetRegisteredTaxSystemEnvd(m_RegisteredTaxSystemEnvd);
			GkFiscalReg.GetRegisteredTaxSystemEsn(m_RegisteredTaxSystemEsn);
			GkFiscalReg.GetRegisteredTaxSystemOsn(m_RegisteredTaxSystemOsn);
			GkFiscalReg.GetRegisteredTaxSystemPsn(m_RegisteredTaxSystemPsn);
			GkFiscalReg.GetRegisteredTaxSystemUsnInc(m_RegisteredTaxSystemUsnInc);
			GkFiscalReg.GetRegisteredTaxSystemUsnIncOut(m_RegisteredTaxSystemUsnIncOut);

			var Data = new List<Num<CFrTaxSection>>();

			for (uint i = 0, Num = GkFiscalReg.GetTaxSectionCount(); i < Num; i++)
			{
				IGkFiscalRegTaxSection TaxSection = GkFiscalReg.GetTaxSection(i);

				if (TaxSection != null)
				{
					var TaxSectionNum = TaxSection.GetId();
					Data.Add(TaxSectionNum);
				}
			}

			var Added = DiffResolver.Added(TaxSections, Data, Section => Section.TaxSectionNum);
			var Removed = DiffResolver.Removed(TaxSections, Data, Section => Section.TaxSectionNum);

			if (Added.Count == 0 && Removed.Count == 0)
				TaxSections.ForEach(Section => Section.Update());
			else
			{
				TaxSections.Clear();
				AppropriateTaxSections.Clear();
				// The placeholder, numbered with default(Num<CFrTaxSection>), goes first; it is
				// created without Update and kept out of TaxSections.
				AppropriateTaxSections.Add(new TaxSection(Id, m_GkFiscalRegConfigurator, default(Num<CFrTaxSection>)));
				Data.ForEach(Num =>
				{
					var Item = new TaxSection(Id, m_GkFiscalRegConfigurator, Num);
					Item.Update();
					TaxSections.Add(Item);
					// Each real section object is shared by both collections, so one Update
					// refreshes it in both.
					AppropriateTaxSections.Add(Item);
				});
			}
		}

		/// <summary>
		/// One ValidatableValue is reused for all bindings; its Value is read into Data right after
		/// each GetId, so every entry takes that iteration's id.
		/// </summary>
		private void UpdateNonCashBindings(IGkFiscalReg GkFiscalReg)
		{
			if (GkFiscalReg == null)
				return;

			var Id = new ValidatableValue<Id<CPayMode>>();
			var Data = new List<Id<CPayMode>>();

			for (uint i = 0, Num = GkFiscalReg.GetNonCashPayTypeBindingsCount(); i < Num; i++)
			{
				var Binding = GkFiscalReg.GetNonCashPayTypeBindings(i);

				if (Binding != null)
				{
					Binding.GetId(Id);

					Data.Add(Id.Value);
				}
			}

			// this.Id is needed because the local variable Id hides the property.
			UpdateBinding(
				Data,
				m_NonCashPayTypeBindings,
				PayModeId =>
				new PayModeToNonCashPayTypeBinding(
					this.Id,
					m_GkFiscalRegConfigurator,
					Log,
					PayModeId));
		}

		/// <summary>
		/// Mirrors UpdateNonCashBindings for the cash pay-mode bindings.
		/// </summary>
		private void UpdateCashBindings(IGkFiscalReg GkFiscalReg)
		{
			if (GkFiscalReg == null)
				return;

			var Id = new ValidatableValue<Id<CPayMode>>();
			var Data = new List<Id<CPayMode>>();

			for (uint i = 0, Num = GkFiscalReg.GetCashPayTypeBindingsCount(); i < Num; i++)
			{
				var Binding = GkFiscalReg.GetCashPayTypeBindings(i);

				if (Binding != null)
				{
					Binding.GetId(Id);

					Data.Add(Id.Value);
				}
			}

			UpdateBinding(
				Data,
				m_CashPayTypeBindings,
				PayModeId =>
				new PayModeToCashPayTypeBinding(
					this.Id,
					m_GkFiscalRegConfigurator,
					Log,
					PayModeId));
		}

		/// <summary>
		/// Unlike the tax-section bindings, pay-mode bindings are reconciled per item under one
		/// suspended notification: bindings whose pay mode disappeared are removed, surviving ones
		/// are refreshed, and new ones are made by Creater. Example: with local modes A, B and
		/// reported modes B, C, A is removed, B is updated, and a binding for C is appended.
		/// </summary>
		private void UpdateBinding<T>(
			List<Id<CPayMode>> UpdatedData,
			FastObservableCollection<T> BindingsList,
			Func<Id<CPayMode>, T> Creater)
			where T : IPayModeToPayTypeBinding
		{
			using (BindingsList.SuspendChangeNotifications())
			{
				var Added = CoreCs.Tools.Data.DiffResolver.Added(BindingsList, UpdatedData, Binding => Binding.PayMode);
				var Removed = CoreCs.Tools.Data.DiffResolver.Removed(BindingsList, UpdatedData, Binding => Binding.PayMode);
				var Updated = CoreCs.Tools.Data.DiffResolver.Updated(BindingsList, UpdatedData, Binding => Binding.PayMode);
				Removed.ForEach(Obj => BindingsList.Remove(Obj));
				Updated.ForEach(x => x.Update());
				Added.ForEach(PayModeId => BindingsList.Add(Creater(PayModeId)));
			}
		}

		/// <summary>
		/// Discards all tokens and rebuilds them, reading name and text at the same index; a count
		/// of zero leaves the list empty.
		/// </summary>
		private void UpdateTokens(IGkFiscalReg Data)
		{
			m_Tokens.Clear();

			for (uint i = 0, Num = Data.GetTemplateTokenCount(); i < Num; i++)
			{
				string Name = Data.GetTemplateTokenName(i);
				string Text = Data.GetTemplateTokenText(i);

				m_Tokens.Add(new Token(Name, Text));
			}
		}


		/// <summary>
		/// After SetCheckDeviceStateNeedGisMtInfo, this call clears the flag and asks for GisMt
		/// info instead of a state check; the next call checks state again. The flag is cleared
		/// before the backend call, so a failed request is not repeated on the next call.
		/// </summary>
		public override Result CheckDeviceState()
		{

			if (m_NeedGisMtInfo)
			{
				m_NeedGisMtInfo= false;
				return m_GkFiscalRegConfigurator.DeviceGisMtInfo(Id);
			}
			else
				return m_GkFiscalRegConfigurator.CheckDeviceState(Id);
		}

		public override Result StopCheckingDeviceState()
		{
			return m_GkFiscalRegConfigurator.StopCheckingDeviceState(Id);
		}

		/// <summary>
		/// Enumerates printers instead of finding the device while the last refreshed protocol was
		/// FPRINTER.
		/// </summary>
		public override Result FindDevice()
		{
			if (m_NeedEnumPrinters)
			{
				return m_GkFiscalRegConfigurator.DeviceEnumPrinters(Id);
			}

			return m_GkFiscalRegConfigurator.FindDevice(Id);
		}

		public override Result StopFindingDevice()
		{
			return m_GkFiscalRegConfigurator.StopFindingDevice(Id);
		}

		/// <summary>
		/// The Set methods pass the value to the configurator with this register's Id and return
		/// its Result; the local mirrors stay unchanged until the next refresh.
		/// </summary>
		public Result SetNum(Num<CFiscalReg> Num)
		{
			return m_GkFiscalRegConfigurator.SetNum(Id, Num);
		}

		public Result SetModuleId(Id<CModule> ModuleId)
		{
			return m_GkFiscalRegConfigurator.SetModuleId(Id, ModuleId);
		}

		/// <summary>
		/// A null choice is rejected locally with ResCode.InvalidValue and never reaches the
		/// configurator; the nullable setters below follow the same rule.
		/// </summary>
		public Result SetProtocol(TFiscalRegProtocols? FiscalRegProtocols)
		{
			if (FiscalRegProtocols == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetProtocol(Id, FiscalRegProtocols.Value);
		}

		public Result SetIsLocked(bool? Locked)
		{
			if (Locked == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetIsLocked(Id, Locked.Value);
		}

		public Result SetFiscalRegOwner(string FiscalRegOwner)
		{
			if (FiscalRegOwner == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetFiscalRegOwner(Id, FiscalRegOwner);
		}

		/// <summary>
		/// Takes a non-nullable uint, so there is no null check and the value goes straight
		/// through.
		/// </summary>
		public Result SetComPortNumber(uint ComPortNumber)
		{
			return m_GkFiscalRegConfigurator.SetComPortNumber(Id, ComPortNumber);
		}

		public Result SetComPortBaudRate(uint? ComPortBaudRate)
		{
			if (ComPortBaudRate == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetComPortBaudRate(Id, ComPortBaudRate.Value);
		}

		public Result SetPrintBeforeXz(bool? PrintBeforeXz)
		{
			if (PrintBeforeXz == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetPrintBeforeXZ(Id, PrintBeforeXz.Value);
		}

		/// <summary>
		/// Null is not rejected here but sent as -1, which matches UpdateDeviceState showing any
		/// non-positive width as null.
		/// </summary>
		public Result SetLineWidth(int? LineWidth)
		{
			int Val;

			if (LineWidth == null)
			{
				Val = -1;
			}
			else
			{
				Val = LineWidth.Value;
			}
			return m_GkFiscalRegConfigurator.SetLineWidth(Id, Val);
		}

		public Result SetOnlyElectronChq(bool? fOnlyElectronChq)
		{
			if (fOnlyElectronChq == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetOnlyElectronChq(Id, fOnlyElectronChq.Value);
		}

		/// <summary>
		/// Passed through without local checks.
		/// </summary>
		public Result SetAdvancePayTypeNum(Num<CFrPayType> AdvancePayTypeNum)
		{
			return m_GkFiscalRegConfigurator.SetAdvancePayTypeNum(Id, AdvancePayTypeNum);
		}

		public Result SetIsGisMtCheckEnable(bool? IsGisMtCheckEnable)
		{
			if (IsGisMtCheckEnable == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetIsGisMtCheckEnable(Id, IsGisMtCheckEnable.Value);
		}

		/// <summary>
		/// Only null is rejected; any other string is passed on unchanged, as in the other string
		/// setters.
		/// </summary>
		public Result SetGisMtToken(string GisMtToken)
		{
			if (GisMtToken == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetGisMtToken(Id, GisMtToken);
		}

		public Result SetIsUseGisMtTsPiot(bool? IsUseGisMtTsPiot)
		{
			if (IsUseGisMtTsPiot == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetIsUseGisMtTsPiot(Id, IsUseGisMtTsPiot.Value);
		}

		public Result SetGisMtTsPiotUrl(string GisMtTsPiotUrl)
		{
			if (GisMtTsPiotUrl == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetGisMtTsPiotUrl(Id, GisMtTsPiotUrl);
		}

		public Result SetIsUseGisMtOnline(bool? IsUseGisMtOnline)
		{
			if (IsUseGisMtOnline == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetIsUseGisMtOnline(Id, IsUseGisMtOnline.Value);
		}

		public Result SetGisMtOnlineUrl(string GisMtOnlineUrl)
		{
			if (GisMtOnlineUrl == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetGisMtOnlineUrl(Id, GisMtOnlineUrl);
		}

		public Result SetIsGisMtOfflineEnable(bool? IsGisMtOfflineEnable)
		{
			if (IsGisMtOfflineEnable == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetIsGisMtOfflineEnable(Id, IsGisMtOfflineEnable.Value);
		}

		public Result SetGisMtOfflineUrl(string GisMtOfflineUrl)
		{
			if (GisMtOfflineUrl == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetGisMtOfflineUrl(Id, GisMtOfflineUrl);
		}

		public Result SetGisMtOfflineLogin(string GisMtOfflineLogin)
		{
			if (GisMtOfflineLogin == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetGisMtOfflineLogin(Id, GisMtOfflineLogin);
		}

		/// <summary>
		/// Sent on like the other strings; UpdateDeviceState reads it back into
		/// m_GisMtOfflinePassword.
		/// </summary>
		public Result SetGisMtOfflinePassword(string GisMtOfflinePassword)
		{
			if (GisMtOfflinePassword == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetGisMtOfflinePassword(Id, GisMtOfflinePassword);
		}

		/// <summary>
		/// Arms the one-shot flag read by CheckDeviceState; calling this twice before a check still
		/// yields a single GisMt info request.
		/// </summary>
		public void SetCheckDeviceStateNeedGisMtInfo()
		{
			m_NeedGisMtInfo= true;
		}

		/// <summary>
		/// Null is rejected; otherwise the width appears in TemplatePreviewWidth after the next
		/// refresh.
		/// </summary>
		public Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth)
		{
			if (TemplatePreviewWidth == null)
			{
				return (Result)ResCode.InvalidValue;
			}
			return m_GkFiscalRegConfigurator.SetTemplatePreviewWidth(Id, TemplatePreviewWidth.Value);
		}


		#endregion
	}
}
