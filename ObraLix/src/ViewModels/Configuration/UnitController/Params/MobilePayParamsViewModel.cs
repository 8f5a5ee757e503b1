/*
 * Builds the editing surface for one unit controller's MobilePay parameter set: each editable
 * field of the IMobilePayParams object becomes either a value editor or a selectable item list,
 * wired to the matching setter on that object and tagged with an operation name string. The
 * constructor validates and stores its dependencies, creates the simple editors, then calls
 * InitBindings, which builds filtered mappings over the pay mode, fiscal register and bank card
 * terminal configurators and the selection lists on top of them. It then calls InitCommands, which
 * creates commands that add or open referenced items through navigation. A separate command runs a
 * modal device check once an app kind and a server URL are set.
 */
using System.Collections.Generic;
using Catel;
using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using Catel.MVVM;
using Catel.MVVM.Views;
using System.Windows;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.UnitController.Params;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using CoreCli;

namespace ObraLix.ViewModels.Configuration.UnitController.Params
{
	/// <summary>MobilePay params view model.</summary>
	public class MobilePayParamsViewModel : GkViewModelBase
	{
		#region constructor and destructor

		/// <summary>Constructor.</summary>
		/// <param name="Params">MobilePay params.</param>
		/// <param name="PayModeConfigurator">Pay mode configurator.</param>
		/// <param name="FiscalRegConfigurator">Fiscal reg configurator.</param>
		/// <param name="BankCardTerminalConfigurator">Bank card terminal configurator.</param>
		/// <param name="GasKitNavigation">GasKitUI navigation.</param>
		/// <param name="ValueEditorFactory">Value editor factory.</param>
		/// <param name="AsyncItemsCollectionViewFactory">Async items collection view factory.</param>
		/// <param name="ItemEditorCommandFactory">Item editor command factory.</param>
		/// <param name="GkCommandFactory">GasKitUI commands factory.</param>
		public MobilePayParamsViewModel(IMobilePayParams Params,
			IPayModeConfigurator PayModeConfigurator, IFiscalRegConfigurator FiscalRegConfigurator, IBankCardTerminalConfigurator BankCardTerminalConfigurator,
			IGasKitNavigation GasKitNavigation, CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory,
			IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
			IItemEditorCommandFactory ItemEditorCommandFactory, IGkCommandFactory GkCommandFactory)
		{
			// Every dependency is checked before anything is stored, so a null argument stops
			// construction before any editor, mapping or command is built.
			Argument.IsNotNull(()=>Params);
			Argument.IsNotNull(()=>PayModeConfigurator);
			Argument.IsNotNull(()=>FiscalRegConfigurator);
			Argument.IsNotNull(()=>BankCardTerminalConfigurator);
			Argument.IsNotNull(()=>GasKitNavigation);
			Argument.IsNotNull(()=>ValueEditorFactory);
			Argument.IsNotNull(()=>AsyncItemsCollectionViewFactory);
			Argument.IsNotNull(()=>ItemEditorCommandFactory);
			Argument.IsNotNull(()=>GkCommandFactory);

			// These fields must be assigned before InitBindings and InitCommands run below,
			// because both methods reach the params, configurators and navigation only through
			// these fields, never through the constructor arguments.
			m_Params=Params;
			m_GasKitNavigation=GasKitNavigation;
			m_PayModeConfigurator=PayModeConfigurator;
			m_FiscalRegConfigurator=FiscalRegConfigurator;
			m_BankCardTerminalConfigurator=BankCardTerminalConfigurator;

			// MobilePayAppKinds
			{
				// Unlike the id-based lists built in InitBindings, the app kind list uses each
				// kind as both the item and the selected value (Item=>Item). Its candidates come
				// from AppropriateMobilePayAppKinds, and a chosen kind is written back through
				// SetMobilePayAppKind.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					Params.AppropriateMobilePayAppKinds, Params.MobilePayAppKind, Item=>Item,
					param => Params.SetMobilePayAppKind(param),
					"UnitController_SetMobilePayAppKind");
				// Every editor and list in this class goes through the same builder chain: Create
				// with source, setter and operation name, then Async, then Build. The built object
				// is what the public property exposes.
				MobilePayAppKinds=attempt.Async().Build();
			}
			// MobilePayServerUrl
			{
				// The server URL is edited as a string. The same MobilePayServerUrl value is a
				// declared dependency of the CheckMobilePayServerUrl command, so changing it here
				// makes that command re-evaluate whether it can run.
				var attempt=ValueEditorFactory
					.Create(Params.MobilePayServerUrl,
					param => Params.SetMobilePayServerUrl(param), "MobilePay_SetMobilePayServerUrl");
				MobilePayServerUrl=attempt.Async().Build();
			}
			// MobilePaySsl
			{
				// The ssl setting is also edited as a string, in the same pattern as the URL
				// editor. It is likewise one of the three values the CheckMobilePayServerUrl
				// command depends on.
				var attempt=ValueEditorFactory
					.Create(Params.MobilePaySsl,
					param => Params.SetMobilePaySsl(param), "MobilePay_SetMobilePaySsl");
				MobilePaySsl=attempt.Async().Build();
			}
			// IsNeedPrintCheque
			{
				// The editor is typed bool?, so besides true and false it can also carry no value.
				var attempt=ValueEditorFactory
					.Create(Params.IsNeedPrintCheque,
					param => Params.SetIsNeedPrintCheque(param), "MobilePay_SetIsNeedPrintCheque");
				IsNeedPrintCheque=attempt.Async().Build();
			}
			// IdleTimeoutMinute
			{
				// Edits a nullable uint minute count. Whether the timeout is used is exposed
				// separately as the read-only IsUseIdleTimeoutMinute pass-through, which has no
				// editor in this class.
				var attempt=ValueEditorFactory
					.Create(Params.IdleTimeoutMinute,
					param => Params.SetIdleTimeoutMinute(param), "MobilePay_SetIdleTimeoutMinute");
				IdleTimeoutMinute=attempt.Async().Build();
			}

			// Bindings are built before commands. The commands never read the lists created by
			// InitBindings, but both methods rely on the fields stored above.
			InitBindings(AsyncItemsCollectionViewFactory);
			InitCommands(ItemEditorCommandFactory, GkCommandFactory);
		}

		#endregion

		#region get sets

		/// <summary>Mobile pay app kinds.</summary>
		public IItemsCollectionView<TUnitControllerMobilePayAppKind?> MobilePayAppKinds {get; private set;}
		/// <summary>Kkt mobile pay server url.</summary>
		public CoreCs.Values.common.ValueEditor.IValueEditor<string> MobilePayServerUrl {get; private set;}
		/// <summary>Mobile pay ssl.</summary>
		public CoreCs.Values.common.ValueEditor.IValueEditor<string> MobilePaySsl {get; private set;}

		/// <summary>Default pay modes.</summary>
		public IItemsCollectionView<IPayMode> DefaultPayModes {get; private set;}

		/// <summary>Is need fiscal reg.</summary>
		public CoreCs.Values.common.Value.IValue<bool?> IsNeedFiscalReg {get {return m_Params.IsNeedFiscalReg;}}
		/// <summary>Fiscal regs.</summary>
		public IItemsCollectionView<IFiscalReg> FiscalRegs {get; private set;}

		/// <summary>Is need sbp params.</summary>
		public CoreCs.Values.common.Value.IValue<bool?> IsNeedSbpParams {get {return m_Params.IsNeedSbpParams;}}
		/// <summary>Sbp bank card terminals.</summary>
		public IItemsCollectionView<IBankCardTerminal> SbpBankCardTerminals {get; private set;}
		/// <summary>Sbp payment pay modes.</summary>
		public IItemsCollectionView<IPayMode> SbpPaymentPayModes {get; private set;}

		/// <summary>Is need pay params for bank.</summary>
		public CoreCs.Values.common.Value.IValue<bool?> IsNeedBankPayParams {get {return m_Params.IsNeedBankPayParams;}}
		/// <summary>Bank card 1 terminals.</summary>
		public IItemsCollectionView<IBankCardTerminal> BankCard1Terminals {get; private set;}
		/// <summary>Bank card 1 payment pay modes.</summary>
		public IItemsCollectionView<IPayMode> BankCard1PaymentPayModes {get; private set;}
		/// <summary>Bank card 2 terminals.</summary>
		public IItemsCollectionView<IBankCardTerminal> BankCard2Terminals {get; private set;}
		/// <summary>Bank card 2 payment pay modes.</summary>
		public IItemsCollectionView<IPayMode> BankCard2PaymentPayModes {get; private set;}

		/// <summary>Is need print cheque.</summary>
		public CoreCs.Values.common.ValueEditor.IValueEditor<bool?> IsNeedPrintCheque {get; private set;}

		/// <summary>Is use idle timeout minute.</summary>
		public CoreCs.Values.common.Value.IValue<bool> IsUseIdleTimeoutMinute {get {return m_Params.IsUseIdleTimeoutMinute;}}
		/// <summary>Idle timeout minute.</summary>
		public CoreCs.Values.common.ValueEditor.IValueEditor<uint?> IdleTimeoutMinute {get; private set;}

		#endregion

		#region commands

		#region ItemEditorCommands

		/// <summary>
		/// Builds two commands for each referenced id. The add-and-open command reports an added
		/// item to the OnItemAdded setter and is gated by CheckCanEdit on the currently stored id.
		/// The open command is given only the current id through OpenItem. Both navigate through
		/// the configuration window for their item type, and each command is passed to
		/// RegisterCommand as it is assigned to its property.
		/// </summary>
		void InitCommands(IItemEditorCommandFactory ItemEditorCommandFactory, IGkCommandFactory GkCommandFactory)
		{
			// DefaultPayModeId
			RegisterCommand(AddAndOpenDefaultPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenDefaultPayModeIdEditor")
				.OnItemAdded(m_Params.SetDefaultPayModeId).CheckCanEdit(m_Params.DefaultPayModeId).Build());
			// No setter is passed to the open variant: it reads DefaultPayModeId only to choose
			// which pay mode to show.
			RegisterCommand(OpenDefaultPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.PayMode(Param), "OpenDefaultPayModeIdEditor")
				.OpenItem(m_Params.DefaultPayModeId).Build());

			// FiscalRegId
			RegisterCommand(AddAndOpenFiscalRegIdEditor=ItemEditorCommandFactory.Create(m_FiscalRegConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.FiscalReg(Param), "AddAndOpenFiscalRegIdEditor")
				.OnItemAdded(m_Params.SetFiscalRegId).CheckCanEdit(m_Params.FiscalRegId).Build());
			// The fiscal register pair has the same shape, using the fiscal register configurator
			// and its configuration window.
			RegisterCommand(OpenFiscalRegIdEditor=ItemEditorCommandFactory.Create(m_FiscalRegConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.FiscalReg(Param), "OpenFiscalRegIdEditor")
				.OpenItem(m_Params.FiscalRegId).Build());

			// SbpBankCardTerminalId
			RegisterCommand(AddAndOpenSbpBankCardTerminalIdEditor=ItemEditorCommandFactory.Create(m_BankCardTerminalConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "AddAndOpenSbpBankCardTerminalIdEditor")
				.OnItemAdded(m_Params.SetSbpBankCardTerminalId).CheckCanEdit(m_Params.SbpBankCardTerminalId).Build());
			// The SBP terminal pair and both bank card terminal pairs share one configurator and
			// one window. Only the id getter and setter tell these three pairs apart.
			RegisterCommand(OpenSbpBankCardTerminalIdEditor=ItemEditorCommandFactory.Create(m_BankCardTerminalConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "OpenSbpBankCardTerminalIdEditor")
				.OpenItem(m_Params.SbpBankCardTerminalId).Build());

			// SbpPaymentPayModeId
			RegisterCommand(AddAndOpenSbpPaymentPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenSbpPaymentPayModeIdEditor")
				.OnItemAdded(m_Params.SetSbpPaymentPayModeId).CheckCanEdit(m_Params.SbpPaymentPayModeId).Build());
			// The default pay mode pair and all three payment pay mode pairs use the pay mode
			// configurator. The id passed to OpenItem decides which pay mode each one shows.
			RegisterCommand(OpenSbpPaymentPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.PayMode(Param), "OpenSbpPaymentPayModeIdEditor")
				.OpenItem(m_Params.SbpPaymentPayModeId).Build());

			// BankCard1TerminalId
			RegisterCommand(AddAndOpenBankCard1TerminalIdEditor=ItemEditorCommandFactory.Create(m_BankCardTerminalConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "AddAndOpenBankCard1TerminalIdEditor")
				.OnItemAdded(m_Params.SetBankCard1TerminalId).CheckCanEdit(m_Params.BankCard1TerminalId).Build());
			// Bank card 1 terminal reads and writes BankCard1TerminalId, which is independent of
			// the SBP terminal id even though both use the same configurator.
			RegisterCommand(OpenBankCard1TerminalIdEditor=ItemEditorCommandFactory.Create(m_BankCardTerminalConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "OpenBankCard1TerminalIdEditor")
				.OpenItem(m_Params.BankCard1TerminalId).Build());

			// BankCard1PaymentPayModeId
			RegisterCommand(AddAndOpenBankCard1PaymentPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenBankCard1PaymentPayModeIdEditor")
				.OnItemAdded(m_Params.SetBankCard1PaymentPayModeId).CheckCanEdit(m_Params.BankCard1PaymentPayModeId).Build());
			// Bank card 1 payment pay mode pair; same shape as the SBP payment pair, bound to the
			// BankCard1 getter and setter.
			RegisterCommand(OpenBankCard1PaymentPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param => m_GasKitNavigation.Window.Cfg.PayMode(Param), "OpenBankCard1PaymentPayModeIdEditor")
				.OpenItem(m_Params.BankCard1PaymentPayModeId).Build());

			// BankCard2TerminalId
			RegisterCommand(AddAndOpenBankCard2TerminalIdEditor=ItemEditorCommandFactory.Create(m_BankCardTerminalConfigurator,
				Param=>m_GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "AddAndOpenBankCard2TerminalIdEditor")
				.OnItemAdded(m_Params.SetBankCard2TerminalId).CheckCanEdit(m_Params.BankCard2TerminalId).Build());
			// The second bank card pairs mirror the first and differ only in the BankCard2 getters
			// and setters.
			RegisterCommand(OpenBankCard2TerminalIdEditor=ItemEditorCommandFactory.Create(m_BankCardTerminalConfigurator,
				Param=>m_GasKitNavigation.Window.Cfg.BankCardTerminal(Param), "OpenBankCard2TerminalIdEditor")
				.OpenItem(m_Params.BankCard2TerminalId).Build());

			// BankCard2PaymentPayModeId
			RegisterCommand(AddAndOpenBankCard2PaymentPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param=>m_GasKitNavigation.Window.Cfg.PayMode(Param), "AddAndOpenBankCard2PaymentPayModeIdEditor")
				.OnItemAdded(m_Params.SetBankCard2PaymentPayModeId).CheckCanEdit(m_Params.BankCard2PaymentPayModeId).Build());
			// This is the last item editor pair. The check command after it comes from the Gk
			// command factory instead: its guard is re-run when app kind, URL or ssl change, a
			// refused run is routed to the forbidden handler with Navigation_Open, and WithStatus
			// wraps a Result in a Blocking MessageData under Navigation_Open.
			RegisterCommand(OpenBankCard2PaymentPayModeIdEditor=ItemEditorCommandFactory.Create(m_PayModeConfigurator,
				Param=>m_GasKitNavigation.Window.Cfg.PayMode(Param), "OpenBankCard2PaymentPayModeIdEditor")
				.OpenItem(m_Params.BankCard2PaymentPayModeId).Build());

			// CheckMobilePayServerUrl
			RegisterCommand(CheckMobilePayServerUrl=GkCommandFactory.CreateCommand(OnCheckMobilePayServerUrlExecute, "CheckMobilePayServerUrl")
				.CanExecute(OnCheckMobilePayServerUrlCanExecute, Res=>OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
					Depends().On(m_Params.MobilePayAppKind).On(m_Params.MobilePayServerUrl).On(m_Params.MobilePaySsl))
				.WithStatus(Result=>new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
				.Build());
		}

		/// <summary>Add and open default payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenDefaultPayModeIdEditor {get; private set;}

		/// <summary>Open default payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenDefaultPayModeIdEditor {get; private set;}


		/// <summary>Add and open fiscal reg id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenFiscalRegIdEditor {get; private set;}

		/// <summary>Open fiscal reg id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenFiscalRegIdEditor {get; private set;}


		/// <summary>Add and open Sbp bank card terminal id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenSbpBankCardTerminalIdEditor {get; private set;}

		/// <summary>Open Sbp bank card terminal id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenSbpBankCardTerminalIdEditor {get; private set;}


		/// <summary>Add and open Sbp payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenSbpPaymentPayModeIdEditor {get; private set;}

		/// <summary>Open Sbp payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenSbpPaymentPayModeIdEditor {get; private set;}


		/// <summary>Add and open bank card 1 terminal id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenBankCard1TerminalIdEditor {get; private set;}

		/// <summary>Open bank card 1 terminal id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenBankCard1TerminalIdEditor {get; private set;}


		/// <summary>Add and open bank card 1 payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenBankCard1PaymentPayModeIdEditor {get; private set;}

		/// <summary>Open bank card 1 payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenBankCard1PaymentPayModeIdEditor {get; private set;}


		/// <summary>Add and open bank card 2 terminal id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenBankCard2TerminalIdEditor {get; private set;}

		/// <summary>Open bank card 2 terminal id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenBankCard2TerminalIdEditor {get; private set;}


		/// <summary>Add and open bank card 2 payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand AddAndOpenBankCard2PaymentPayModeIdEditor {get; private set;}

		/// <summary>Open bank card 2 payment pay mode id editor command.</summary>
		public LibCsMvvm.Commands.ICommand OpenBankCard2PaymentPayModeIdEditor {get; private set;}
		#endregion
		#region GkCommands

		/// <summary>Check kkt mobile pay server url command.
		/// <para>CanExecute: OnCheckMobilePayServerUrlCanExecute.</para>
		/// <para>Execute: OnCheckMobilePayServerUrlExecute.</para>
		/// <para>Depends: those stated in the CanExecute.</para>
		/// </summary>
		public LibCsMvvm.Commands.ICommand CheckMobilePayServerUrl {get; private set;}

		/// <summary>Checks KKT MobilePay server url.</summary>
		/// <returns>Check KKT MobilePay server url res.</returns>
		protected virtual Result OnCheckMobilePayServerUrlExecute()
		{
			// A new ConfigurationItemInfo is created on each run, so nothing from an earlier check
			// is reused. The whole params object, not just the URL, is passed to the modal device
			// check together with it.
			var info=new ConfigurationItemInfo();
			// The Result of the modal device check is returned as the command's own result.
			return m_GasKitNavigation.Modal.Cfg.DeviceCheckState(m_Params, info, false);
		}
		/// <summary>
		/// Guard for CheckMobilePayServerUrl. Example: with a defined app kind and URL "" it
		/// returns Error at the length test. With a defined kind and a non-empty URL it returns Ok.
		/// The ssl value is not tested here; it only triggers re-evaluation.
		/// </summary>
		Result OnCheckMobilePayServerUrlCanExecute()
		{
			// The undefined kind counts as no selection, so the check stays unavailable until a
			// real app kind is picked.
			if(m_Params.MobilePayAppKind.GetVal()==TUnitControllerMobilePayAppKind.MobilePayAppTypeUndefined) return Result.Error;
			// An empty URL also blocks the check. Only emptiness is tested, not the form of the
			// URL.
			if(m_Params.MobilePayServerUrl.GetVal().Length==0) return Result.Error;
			return Result.Ok;
		}

		#endregion //GkCommands

		#endregion //commands

		#region bindings

		/// <summary>
		/// There is one mapping per filtered list. The fields are not readonly because InitBindings
		/// replaces them, and each new value is registered as a disposable of this view model.
		/// </summary>
		IItemsCollectionMapping<IPayMode> m_DefaultPayModeMap;
		IItemsCollectionMapping<IFiscalReg> m_FiscalRegMap;
		/// <summary>
		/// The SBP terminal mapping is kept apart from the non-SBP one below, so the two kinds of
		/// slots can offer different terminal sets from the same configurator.
		/// </summary>
		IItemsCollectionMapping<IBankCardTerminal> m_SbpBankCardTerminalMap;
		IItemsCollectionMapping<IPayMode> m_SbpPaymentPayModeMap;
		/// <summary>
		/// The non-SBP mappings feed both bank card slots, so BankCard1 and BankCard2 choose from
		/// the same filtered terminals and the same filtered pay modes.
		/// </summary>
		IItemsCollectionMapping<IBankCardTerminal> m_NonSbpBankCardTerminalMap;
		IItemsCollectionMapping<IPayMode> m_NonSbpPaymentPayModeMap;

		/// <summary>
		/// Each mapping pairs a configurator's Items with an Appropriate* collection of ids from
		/// the params, matches entries by Reg.Id==Id, and is given a one-element list holding that
		/// type's null instance. The selection views are then built on each mapping's Items, so the
		/// mappings must exist before the views are created.
		/// </summary>
		void InitBindings(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
		{
			// Each mapping field follows the sequence destroy, create, register. The value about
			// to be replaced is passed to DestroyDisposable before the new mapping is passed to
			// RegisterDisposable.
			DestroyDisposable(m_DefaultPayModeMap);
			// The match predicate compares a configurator pay mode's Id with an id taken from
			// AppropriateDefaultPayModes; NullPayMode.Instance is supplied as the extra item.
			m_DefaultPayModeMap=ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
				m_PayModeConfigurator.Items, m_Params.AppropriateDefaultPayModes,
				(Reg, Id)=>Reg.Id==Id,
				new List<IPayMode>(){Models.Configuration.PayMode.NullPayMode.Instance});
			RegisterDisposable(m_DefaultPayModeMap);

			DestroyDisposable(m_FiscalRegMap);
			// The same shape is used for fiscal registers, matched against AppropriateFiscalRegs,
			// with NullFiscalReg.Instance as the extra item.
			m_FiscalRegMap=ItemsCollectionMappingFactory<IFiscalReg, Id<CFiscalReg>>.CreateUniq(
				m_FiscalRegConfigurator.Items, m_Params.AppropriateFiscalRegs,
				(Reg, Id)=>Reg.Id==Id,
				new List<IFiscalReg>(){Models.Configuration.FiscalReg.NullFiscalReg.Instance});
			RegisterDisposable(m_FiscalRegMap);

			DestroyDisposable(m_SbpBankCardTerminalMap);
			// The SBP terminal list is matched against AppropriateSbpBankCardTerminals and
			// supplied with NullBankCardTerminal.Instance.
			m_SbpBankCardTerminalMap=ItemsCollectionMappingFactory<IBankCardTerminal, Id<CBankCardTerminal>>.CreateUniq(
				m_BankCardTerminalConfigurator.Items, m_Params.AppropriateSbpBankCardTerminals,
				(Reg, Id)=>Reg.Id==Id,
				new List<IBankCardTerminal>(){Models.Configuration.BankCardTerminal.NullBankCardTerminal.Instance});
			RegisterDisposable(m_SbpBankCardTerminalMap);

			DestroyDisposable(m_SbpPaymentPayModeMap);
			// SBP payment pay modes are matched against their own Appropriate collection, separate
			// from the default and non-SBP pay mode collections, although all three use the pay
			// mode configurator.
			m_SbpPaymentPayModeMap=ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
				m_PayModeConfigurator.Items, m_Params.AppropriateSbpPaymentPayModes,
				(Reg, Id)=>Reg.Id==Id,
				new List<IPayMode>(){Models.Configuration.PayMode.NullPayMode.Instance});
			RegisterDisposable(m_SbpPaymentPayModeMap);

			DestroyDisposable(m_NonSbpBankCardTerminalMap);
			// Non-SBP terminals use AppropriateNonSbpBankCardTerminals. This single mapping backs
			// both bank card terminal lists.
			m_NonSbpBankCardTerminalMap=ItemsCollectionMappingFactory<IBankCardTerminal, Id<CBankCardTerminal>>.CreateUniq(
				m_BankCardTerminalConfigurator.Items, m_Params.AppropriateNonSbpBankCardTerminals,
				(Reg, Id)=>Reg.Id==Id,
				new List<IBankCardTerminal>(){Models.Configuration.BankCardTerminal.NullBankCardTerminal.Instance});
			RegisterDisposable(m_NonSbpBankCardTerminalMap);

			DestroyDisposable(m_NonSbpPaymentPayModeMap);
			// Non-SBP payment pay modes use AppropriateNonSbpPaymentPayModes. This single mapping
			// backs both bank card payment lists.
			m_NonSbpPaymentPayModeMap=ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
				m_PayModeConfigurator.Items, m_Params.AppropriateNonSbpPaymentPayModes,
				(Reg, Id)=>Reg.Id==Id,
				new List<IPayMode>(){Models.Configuration.PayMode.NullPayMode.Instance});
			RegisterDisposable(m_NonSbpPaymentPayModeMap);

			// DefaultPayModeId
			{
				// Each view below is built over its mapping's Items, reads the current selection
				// from an id value on the params, maps an item to its Id, and writes a chosen Id
				// through the matching setter under its own operation name.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_DefaultPayModeMap.Items, m_Params.DefaultPayModeId, PayMode=>PayMode.Id,
					Id => m_Params.SetDefaultPayModeId(Id), "MobilePay_SetDefaultPayModeId");
				DefaultPayModes=attempt.Async().Build();
			}
			// FiscalRegId
			{
				// The fiscal register list selects by FiscalReg.Id and stores the choice through
				// SetFiscalRegId.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_FiscalRegMap.Items, m_Params.FiscalRegId, FiscalReg=>FiscalReg.Id,
					Id => m_Params.SetFiscalRegId(Id), "MobilePay_SetFiscalRegId");
				FiscalRegs=attempt.Async().Build();
			}
			// SbpBankCardTerminalId
			{
				// The SBP terminal list reads SbpBankCardTerminalId and writes through
				// SetSbpBankCardTerminalId.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_SbpBankCardTerminalMap.Items, m_Params.SbpBankCardTerminalId, BankCardTerminal=>BankCardTerminal.Id,
					Id => m_Params.SetSbpBankCardTerminalId(Id), "MobilePay_SetSbpBankCardTerminalId");
				SbpBankCardTerminals=attempt.Async().Build();
			}
			// SbpPaymentPayModeId
			{
				// The SBP payment pay mode list reads SbpPaymentPayModeId and writes through
				// SetSbpPaymentPayModeId.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_SbpPaymentPayModeMap.Items, m_Params.SbpPaymentPayModeId, PayMode=>PayMode.Id,
					Id => m_Params.SetSbpPaymentPayModeId(Id), "MobilePay_SetSbpPaymentPayModeId");
				SbpPaymentPayModes=attempt.Async().Build();
			}
			// BankCard1TerminalId
			{
				// Bank card 1 and bank card 2 views read the same non-SBP mapping but store into
				// different ids, so each slot keeps its own selection.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_NonSbpBankCardTerminalMap.Items, m_Params.BankCard1TerminalId, BankCardTerminal=>BankCardTerminal.Id,
					Id => m_Params.SetBankCard1TerminalId(Id), "MobilePay_SetBankCard1TerminalId");
				BankCard1Terminals=attempt.Async().Build();
			}
			// BankCard1PaymentPayModeId
			{
				// Bank card 1 payment pay mode list; it shares the non-SBP pay mode mapping with
				// bank card 2.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_NonSbpPaymentPayModeMap.Items, m_Params.BankCard1PaymentPayModeId, PayMode=>PayMode.Id,
					Id => m_Params.SetBankCard1PaymentPayModeId(Id), "MobilePay_SetBankCard1PaymentPayModeId");
				BankCard1PaymentPayModes=attempt.Async().Build();
			}
			// BankCard2TerminalId
			{
				// Bank card 2 terminal list; it shares the non-SBP terminal mapping with bank card
				// 1 but writes BankCard2TerminalId.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_NonSbpBankCardTerminalMap.Items, m_Params.BankCard2TerminalId, BankCardTerminal=>BankCardTerminal.Id,
					Id=>m_Params.SetBankCard2TerminalId(Id), "MobilePay_SetBankCard2TerminalId");
				BankCard2Terminals=attempt.Async().Build();
			}
			// BankCard2PaymentPayModeId
			{
				// Bank card 2 payment pay mode list; same items as bank card 1, stored through
				// SetBankCard2PaymentPayModeId.
				var attempt=AsyncItemsCollectionViewFactory.Create(
					m_NonSbpPaymentPayModeMap.Items, m_Params.BankCard2PaymentPayModeId, PayMode=>PayMode.Id,
					Id=>m_Params.SetBankCard2PaymentPayModeId(Id), "MobilePay_SetBankCard2PaymentPayModeId");
				BankCard2PaymentPayModes=attempt.Async().Build();
			}
		}
		#endregion //bindings

		#region private fields

		/// <summary>
		/// m_Params is set only in the constructor. It is the source and target of every editor,
		/// list and command, and it also backs the pass-through IsNeed* and IsUseIdleTimeoutMinute
		/// properties.
		/// </summary>
		readonly IMobilePayParams m_Params;
		/// <summary>
		/// Navigation is used both for the configuration windows opened by the item editor commands
		/// and for the modal device check.
		/// </summary>
		readonly IGasKitNavigation m_GasKitNavigation;
		/// <summary>
		/// The pay mode configurator supplies items to three mappings and to the default pay mode
		/// and payment pay mode command pairs.
		/// </summary>
		readonly IPayModeConfigurator m_PayModeConfigurator;
		readonly IFiscalRegConfigurator m_FiscalRegConfigurator;
		/// <summary>
		/// The bank card terminal configurator supplies both the SBP and the non-SBP terminal
		/// mappings and the three terminal command pairs.
		/// </summary>
		readonly IBankCardTerminalConfigurator m_BankCardTerminalConfigurator;

		#endregion
	}
}
