/*
 * Builds and registers every command of the sales basket screen in one pass through a command
 * factory. Most basket commands follow one builder chain: a getter supplies the value (usually the
 * current Basket), a handler does the work, a can-execute check is paired with a forbidden
 * handler, and a status message is built from the result under a GkEvents value. The same GkEvents
 * value is given to both the forbidden handler and the status message, so a refused run and a
 * finished run report under one event. Order-creator commands are built in a separate object that
 * is registered as a disposable rather than as a command.
 */
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Comparers;
using CoreCs.Tasks.Executor;
using Catel.Logging;
using Catel.MVVM;
using ObraLix.Helpers;
using ObraLix.Models.Pos.Sales;
using ObraLix.Services;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using LibCsMvvm.Commands;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public partial class BasketViewModel: GkViewModelBase, IBasketViewModel
	{
		#region Commands

		#region Basket

		/// <summary>
		/// Reads m_SalesBasketManager, m_FuelPumpsManager, m_GasKitNavigation,
		/// m_GasKitStatusService, m_DispatcherService and m_Log, so these fields must already be
		/// set when this method is called. Each command is assigned to its property inside the
		/// RegisterCommand call, so the property and the registration always refer to the same
		/// instance.
		/// </summary>
		private void InitCommands(IGkCommandFactory GkCommandFactory, IAsyncExecutorFactory ExecutorFactory)
		{
			// Takes an Id<CPump> as its parameter, unlike the basket commands below, which get
			// their value from a getter delegate.
			RegisterCommand(CreateBasketWithFuelPurchase = GkCommandFactory.CreateCommand<Id<CPump>>(OnRunOrderCreatorExecute, "RunOrderCreator").Build());
			// Navigation command built from a route string instead of a handler, so it has no
			// can-execute check or status chain here.
			RegisterCommand(OpenSale = GkCommandFactory.CreateNavigationCommand("Pos/Sales"));

			// Prev and next purchase have no can-execute check, so the factory gets no forbidden
			// handler for them.
			RegisterCommand(PrevPurchase = GkCommandFactory.CreateCommand(OnPrevPurchaseExecute, "PrevPurchase").Build());
			RegisterCommand(NextPurchase = GkCommandFactory.CreateCommand(OnNextPurchaseExecute, "NextPurchase").Build());

			RegisterCommand(ShowPayModes = GkCommandFactory.CreateCommand(OnShowPayModesExecute, "ShowPayModes").Build());

			// The toggles and SwitchToLegacyScreen are built with a handler and a name only.
			RegisterCommand(ToggleMisc = GkCommandFactory.CreateCommand(OnToggleMiscExecute, "ToggleMisc").Build());
			RegisterCommand(ToggleAdditionalPayments = GkCommandFactory.CreateCommand(OnToggleAdditionalPaymentsExecute, "ToggleAdditionalPayments").Build());
			RegisterCommand(OpenAdditionalPayModeInfo = GkCommandFactory.CreateCommand(OnOpenAdditionalPayModeInfoExecute, "Basket_OpenAdditionalPayModeInfo").Build());
			RegisterCommand(SwitchToLegacyScreen = GkCommandFactory.CreateCommand(OnSwitchToLegacyScreenExecute, "SwitchToLegacyScreen").Build());


			// A plain Catel command, not passed to RegisterCommand. Its null can-execute argument
			// means Catel always treats it as executable.
			InitPurchaseDetailsUserInput = new Catel.MVVM.Command(OnInitPurchaseDetailsUserInputExecute, null, "InitPurchaseDetailsUserInput");


			// Receives a child logger made by m_Log.DuplicateAdd with its own name, and the same
			// command and executor factories as this method. It goes to RegisterDisposable instead
			// of RegisterCommand.
			RegisterDisposable(m_OrderCreatorCommands = new OrderCreatorCommands(m_SalesBasketManager, m_FuelPumpsManager, m_GasKitNavigation, m_GasKitStatusService, GkCommandFactory, ExecutorFactory, m_DispatcherService, m_Log.DuplicateAdd("OrderCreatorCommands")));
			// The getter () => Basket is read when the command runs, so the handler sees the
			// basket current at that moment and not the one present at construction. Its status
			// uses the MessageData constructor directly, while most commands below use
			// MessageDataGenerator.WitoutUiErrors.
			RegisterCommand(TakeBasket = GkCommandFactory.CreateAsyncCommand(() => Basket, (IBasket) => OnTakeBasketExecute(IBasket), "SalesBasketManager_TakeBasket")
				.CanExecute((IBasket) => OnTakeBasketCanExecute(IBasket), (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_TakeBasket))
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_TakeBasket, Result))
				.Build());

			// Same chain as TakeBasket, but its status is built through
			// MessageDataGenerator.WitoutUiErrors under Basket_PromoteBasket.
			RegisterCommand(PromoteBasket = GkCommandFactory.CreateAsyncCommand(() => Basket,(IBasket) =>PromoteBasketProc(IBasket), "SalesBasketManager_PromoteBasket")
				.CanExecute(IBasket => OnPromoteBasketCanExecute(IBasket), (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_PromoteBasket))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PromoteBasket, Result))
				.Build());

			// The generic arguments turn the incoming IPurchase into PurchaseData through
			// GetPurchaseData. The can-execute check, the forbidden handler and RemovePurchaseProc
			// all receive that PurchaseData. WithConfirmation adds the RemoveItemFromBasket prompt
			// to this command only.
			RegisterCommand(RemovePurchase = GkCommandFactory.CreateAsyncCommand<IPurchase, PurchaseData>(GetPurchaseData, (PurchaseData Purchase) => RemovePurchaseProc(Purchase), "Basket_RemovePurchase")
				.CanExecute(PurchaseData => OnRemovePurchaseCanExecute(PurchaseData), (PurchaseData, Res) => OnForbiddenCommandExecuteWithParam(PurchaseData, Res, GkEvents.Basket_RemovePurchase))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_RemovePurchase, Result))
				.WithConfirmation(UIMessages.RemoveItemFromBasket)
				.Build());
			// Runs only after RemovePurchase has been built and assigned, so the field is set by
			// the time this call reads it.
			UpdateRemovePurchaseDependencies();

			// Parameterless variant: the can-execute check takes no argument, and
			// OnForbiddenCommandExecuteWithoutParam receives only the result and the event.
			RegisterCommand(AddFuelPurchase = GkCommandFactory.CreateCommand(OnAddFuelPurchaseExecute, "AddFuelPurchase")
				.CanExecute(OnAddFuelPurchaseCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Basket_AddFuel))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_AddFuel, Result))
				.Build());
			RegisterCommand(AddGoodsPurchase = GkCommandFactory.CreateCommand(OnAddGoodsPurchaseExecute, "GasKitNavigation_Modal_Pos_GoodsSelector")
				.CanExecute(OnAddGoodsPurchaseCanExecute, Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Basket_AddGoods))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_AddGoods, Result))
				.Build());

			// Each print command below reads the current Basket and differs only in its handler,
			// its can-execute check and its event. For example, PrintReceiptCheque pairs
			// OnPrintReceiptCanExecute with Basket_PrintReceiptCheque for both refusal and status.
			RegisterCommand(PrintSaleCheque = GkCommandFactory.CreateAsyncCommand(() => Basket,
				PrintSaleChequeProc, "Basket_PrintRequiredCheque")
				.CanExecute(OnPrintSaleChequeCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_PrintRequiredCheque))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintRequiredCheque, Result))
				.Build());
			RegisterCommand(PrintReceiptCheque = GkCommandFactory.CreateAsyncCommand(() => Basket,
				PrintReceiptChequeProc, "Basket_PrintReceiptCheque")
				.CanExecute(OnPrintReceiptCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_PrintReceiptCheque))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintReceiptCheque, Result))
				.Build());
			RegisterCommand(PrintOverfillCheque = GkCommandFactory.CreateAsyncCommand(() => Basket,
				OnPrintOverfillChequeExecute, "Basket_PrintOverfillCheque")
				.CanExecute(OnPrintOverfillChequeCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_PrintOverfillCheque))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintOverfillCheque, Result))
				.Build());
			RegisterCommand(PrintStornoCheque = GkCommandFactory.CreateAsyncCommand(() => Basket,
				PrintStornoChequeProc, "Basket_PrintStornoCheque")
				.CanExecute(OnPrintStornoChequeCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_PrintStornoCheque))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintStornoCheque, Result))
				.Build());
			RegisterCommand(PrintNonRequired = GkCommandFactory.CreateAsyncCommand(() => Basket,
				PrintNonFiscalChequeProc, "Basket_PrintNonFiscalCheque")
				.CanExecute(OnPrintNonRequiredCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_PrintNonFiscalCheque))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_PrintNonFiscalCheque, Result))
				.Build());
			RegisterCommand(RepeatCheque = GkCommandFactory.CreateAsyncCommand(() => Basket,
				RepeatChequeProc, "Basket_RepeatCheque")
				.CanExecute(OnRepeatChequeCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_RepeatCheque))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_RepeatCheque, Result))
				.Build());


			// CloseBasket and ForceCloseBasket share the name BasketScreen_CloseBasket but use
			// separate handlers, separate can-execute checks and separate events (Basket_Close and
			// Basket_ForceClose).
			RegisterCommand(CloseBasket = GkCommandFactory.CreateAsyncCommand(() => Basket, CloseBasketProc, "BasketScreen_CloseBasket")
				.CanExecute(OnCloseBasketCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_Close))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_Close, Result))
				.Build());
			RegisterCommand(ForceCloseBasket = GkCommandFactory.CreateAsyncCommand(() => Basket, ForceCloseBasketProc, "BasketScreen_CloseBasket")
				.CanExecute(OnForceCloseBasketCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_ForceClose))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_ForceClose, Result))
				.Build());
			// Calculate and correct form a parallel pair on the current Basket, each with its own
			// handler, its own check and its own event.
			RegisterCommand(CalculatePurchasesParams = GkCommandFactory.CreateAsyncCommand(() => Basket, CalculatePurchasesParamsProc,
				"Basket_CalculatePurchasesParameters")
				.CanExecute(OnCalculatePurchasesParamsCanExecute,
					(IBasket, Res)=> OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_CalculatePurchasesParameters))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_CalculatePurchasesParameters, Result))
				.Build());
			RegisterCommand(CorrectPurchasesParams = GkCommandFactory.CreateAsyncCommand(() => Basket, CorrectPurchasesParamsProc,
				"Basket_CorrectPurchasesParameters")
				.CanExecute(OnCorrectPurchasesParamsCanExecute,
					(IBasket, Res)=> OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_CorrectPurchasesParameters))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_CorrectPurchasesParameters, Result))
				.Build());
			// Reset goes through the same basket chain, reporting under Basket_ResetPayments.
			RegisterCommand(ResetPayments = GkCommandFactory.CreateAsyncCommand(() => Basket, ResetPaymentsProc, "Basket_ResetPayments")
				.CanExecute(OnResetPaymentsCanExecute, (IBasket, Res) => OnForbiddenCommandExecuteWithParam(IBasket, Res, GkEvents.Basket_ResetPayments))
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_ResetPayments, Result))
				.Build());
			// GetSetConcretePayModeData maps the Id<CPayMode> parameter to a tuple of the basket
			// and two pay-mode ids for OnSetConcretePayModeExecute. No CanExecute is chained, so
			// the factory gets no check or forbidden handler here. Its status uses the MessageData
			// constructor directly under Basket_SetPayMode.
			RegisterCommand(SetConcretePayMode = GkCommandFactory.CreateAsyncCommand<Id<CPayMode>, System.Tuple<IBasket, Id<CPayMode>, Id<CPayMode>>>(GetSetConcretePayModeData, OnSetConcretePayModeExecute, "SetConcretePayMode")
				.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Basket_SetPayMode, Result))
				.Build());
			// FindBankCardPaymentSource supplies the handler's input instead of the Basket getter.
			// Like SetConcretePayMode it has no can-execute check, and it reports under
			// Basket_AddBankCardIncome.
			RegisterCommand(AddBankCardPayment = GkCommandFactory.CreateAsyncCommand(FindBankCardPaymentSource, AddBankCardPaymentProc, "Basket_AddBankCardPayment")
				.WithStatus(Result => MessageDataGenerator.WitoutUiErrors(SeverityLevels.Blocking, GkEvents.Basket_AddBankCardIncome, Result))
				.Build());

			// The dialog-opening commands chain a check and a forbidden handler but no WithStatus,
			// so they add no status message on completion.
			RegisterCommand(OpenOnlineChequeParams = GkCommandFactory.CreateCommand(OnOnlineChequeParamsExecute, "OpenOnlineChequeParams")
				.CanExecute(OnOnlineChequeParamsCanExecute, (CoreCli.Result Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenOnlineChequeParams))
				.Build());

			RegisterCommand(OpenCustomerOfdParams = GkCommandFactory.CreateCommand(OnCustomerOfdParamsExecute, "OpenCustomerOfdParams")
				.CanExecute(OnCustomerOfdParamsCanExecute, (CoreCli.Result Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenCustomerOfdParams))
				.Build());

			// Last of the parameterless dialog commands, built the same way as the two above it.
			RegisterCommand(OpenUzbekCardType = GkCommandFactory.CreateCommand(OnUzbekCardTypeExecute, "OpenUzbekCardType")
				.CanExecute(OnUzbekCardTypeCanExecute, (CoreCli.Result Result) => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Basket_OpenUzbekCardType))
				.Build());
		}
		#endregion

		#endregion
	}
}
