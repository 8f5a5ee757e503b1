/*
 * Builds and registers the retail sales screen's commands inside RetailSalesViewModel.
 * InitCommands takes a command factory and an executor factory. Most commands go through the
 * factory's builder chain (handler and name string, then an optional can-execute check, status
 * message and confirmation, then Build); each result is stored in a property and passed to
 * RegisterCommand in the same expression. Many basket commands read their parameter from the
 * Basket property, and their forbidden-case delegates forward to shared handlers with a
 * per-command GkEvents id. The order-creator command group is also built here, from the view
 * model's manager and service fields, and registered as a disposable.
 */
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Helpers;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using CoreCs;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales
{
    public partial class RetailSalesViewModel
    {
        /// <summary>
        /// Wires every command of the screen. GkCommandFactory builds the commands; ExecutorFactory
        /// is used here only to construct OrderCreatorCommands. Each assignment inside a
        /// RegisterCommand call sets the property first, and the assigned value is what gets
        /// registered.
        /// </summary>
        private void InitCommands (
                IGkCommandFactory GkCommandFactory, 
                IAsyncExecutorFactory ExecutorFactory
        ) { 
            // Takes an Id<CPump> as its parameter and is registered under the name
            // "RunOrderCreator". It has no can-execute check and no status message, so
            // OnRunOrderCreatorExecute gets the pump id as passed.
            RegisterCommand (
                    CreateBasketWithFuelPurchase = GkCommandFactory.CreateCommand<Id<CPump>>
                        (this.OnRunOrderCreatorExecute, "RunOrderCreator")
                        .Build ()
            );

            // A navigation command to the "Pos/Sales" route. It is registered as returned by
            // CreateNavigationCommand, with no Build call in this chain.
            RegisterCommand (
                    OpenSale = GkCommandFactory.CreateNavigationCommand ("Pos/Sales")
            );

            // Parameterless command that moves the purchase selection backwards. Like
            // NextPurchase, ShowPayModes and the toggles below, it has no can-execute check and no
            // status message.
            RegisterCommand (
                    PrevPurchase = GkCommandFactory.CreateCommand ( 
                        this.OnPrevPurchaseExecute,
                        "PrevPurchase"
                    ).Build ()
            );

            // Forward counterpart of PrevPurchase, with the same plain builder chain.
            RegisterCommand (
                    NextPurchase = GkCommandFactory.CreateCommand ( 
                        this.OnNextPurchaseExecute,
                        "NextPurchase"
                    ).Build ()
            );

            // Plain command bound to OnShowPayModesExecute, with no can-execute or status setup.
            RegisterCommand (
                    ShowPayModes = GkCommandFactory.CreateCommand ( 
                        this.OnShowPayModesExecute,
                        "ShowPayModes"
                    ).Build ()
            );

            // Plain command bound to OnToggleMiscExecute.
            RegisterCommand (
                    ToggleMisc = GkCommandFactory.CreateCommand ( 
                        this.OnToggleMiscExecute,
                        "ToggleMisc"
                    ).Build ()
            );

            // Plain command bound to OnToggleAdditionalPaymentsExecute.
            RegisterCommand (
                    ToggleAdditionalPayments = GkCommandFactory.CreateCommand ( 
                        this.OnToggleAdditionalPaymentsExecute,
                        "ToggleAdditionalPayments"
                    ).Build ()
            );

            // Its command name carries the "Basket_" prefix used by the basket commands, although,
            // like the plain commands above, it has no can-execute or status setup.
            RegisterCommand (
                OpenAdditionalPayModeInfo = GkCommandFactory.CreateCommand (
                        OnOpenAdditionalPayModeInfoExecute,
                        "Basket_OpenAdditionalPayModeInfo"
                ).Build ()
            );

            // Plain command bound to OnSwitchToLegacyScreenExecute.
            RegisterCommand (
                    SwitchToLegacyScreen = GkCommandFactory.CreateCommand ( 
                        this.OnSwitchToLegacyScreenExecute,
                        "SwitchToLegacyScreen"
                    ).Build ()
            );

            // Built directly as a Catel Command rather than through the factory, and not passed to
            // RegisterCommand. The null second argument means no can-execute predicate is
            // supplied; the string is the command's tag.
            InitPurchaseDetailsUserInput = new Command (
                    this.OnInitPurchaseDetailsUserInputExecute,
                    null,
                    "InitPurchaseDetailsUserInput"
            );

            // OrderCreatorCommands receives the manager, navigation, status, dispatcher and
            // executor dependencies as they are at this moment. The m_ fields therefore need to be
            // assigned before InitCommands runs, or their current values (possibly null) are what
            // it keeps. The log is a derived copy tagged "OrderCreatorCommands".
            // RegisterDisposable ties the object's disposal to this view model.
            RegisterDisposable (m_OrderCreatorCommands = new OrderCreatorCommands (
                    SalesBasketManager: m_SalesBasketManager,
                    FuelPumpsManager: m_FuelPumpsManager,
                    GasKitNavigation: m_GasKitNavigation,
                    GasKitStatusService: m_GasKitStatusService,
                    GkCommandFactory,
                    ExecutorFactory: ExecutorFactory,
                    DispatcherService: m_DispatcherService,
                    Log: m_Log.DuplicateAdd ("OrderCreatorCommands")
            ));

            // Async command whose parameter comes from the lambda, so Basket is read each time the
            // command is invoked, not once at initialization. The forbidden delegate forwards to
            // OnForbiddenCommandExecuteWithParam with Basket_TakeBasket. Unlike most basket
            // commands, its status is a MessageData built directly rather than through
            // MessageDataGenerator.WitoutUiErrors.
            RegisterCommand (
                    TakeBasket = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        TakeBasketProc,
                        "SalesBasketManager_TakeBasket"
                    )
                        .CanExecute (OnTakeBasketCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_TakeBasket))
                        .WithStatus (
                            (Result) => new MessageData<GkEvents> (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_TakeBasket,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // Same shape as TakeBasket, but its status is produced by
            // MessageDataGenerator.WitoutUiErrors under the Basket_PromoteBasket id, as in the
            // commands that follow.
            RegisterCommand (
                    PromoteBasket = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        PromoteBasketProc,
                        "SalesBasketManager_PromoteBasket"
                    )
                        .CanExecute (OnPromoteBasketCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_PromoteBasket))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_PromoteBasket,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // Takes an IPurchase parameter, which GetPurchaseData turns into the PurchaseData that
            // RemovePurchaseProc receives. WithConfirmation attaches the RemoveItemFromBasket
            // message. The forbidden delegate passes the original purchase, not the converted
            // data.
            RegisterCommand (
                    RemovePurchase = GkCommandFactory.CreateAsyncCommand<ObraLix.Models.Pos.Sales.IPurchase, PurchaseData>
                        (GetPurchaseData, RemovePurchaseProc, "Basket_RemovePurchase")
                        .CanExecute (OnRemovePurchaseCanExecute, (Purchase, Res) => OnForbiddenCommandExecuteWithParam (Purchase, Res, GkEvents.Basket_RemovePurchase))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_RemovePurchase,
                                Result: Result
                            )
                        )
                        .WithConfirmation (UIMessages.RemoveItemFromBasket)
                    .Build ()
            );

            // Placed after the RemovePurchase assignment, so the property already holds the built
            // command when this method runs.
            UpdateRemovePurchaseDependencies ();
            

            // Synchronous and parameterless. The forbidden delegate uses
            // OnForbiddenCommandExecuteWithoutParam and receives only the result, tagged
            // Basket_AddFuel.
            RegisterCommand (
                    AddFuelPurchase = GkCommandFactory.CreateCommand (
                                OnAddFuelPurchaseExecute, 
                                "AddFuelPurchase"
                        )
                        .CanExecute (OnAddFuelPurchaseCanExecute, (Res) => OnForbiddenCommandExecuteWithoutParam (Res, GkEvents.Basket_AddFuel))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_AddFuel,
                                Result: Result
                            )
                        )
                        .Build()
            );

            // Its command name is "GasKitNavigation_Modal_Pos_GoodsSelector", not an
            // "AddGoodsPurchase" string, while its events use Basket_AddGoods. The builder pattern
            // is the same as AddFuelPurchase.
            RegisterCommand (
                    AddGoodsPurchase = GkCommandFactory.CreateCommand (
                                OnAddGoodsPurchaseExecute, 
                                "GasKitNavigation_Modal_Pos_GoodsSelector"
                        )
                        .CanExecute (OnAddGoodsPurchaseCanExecute, (Res) => OnForbiddenCommandExecuteWithoutParam (Res, GkEvents.Basket_AddGoods))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_AddGoods,
                                Result: Result
                            )
                        )
                        .Build()
            );

            // First of five cheque-printing commands, all built the same way: Basket as the
            // parameter, their own proc and can-execute check, and a blocking status under a
            // matching Basket_Print* event id.
            RegisterCommand (
                    PrintSaleCheque = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.PrintSaleChequeProc,
                        "Basket_PrintRequiredCheque"
                    )
                        .CanExecute (this.OnPrintSaleChequeCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_PrintRequiredCheque))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_PrintRequiredCheque,
                                Result: Result
                            )
                        )
                    .Build ()
            );
            
            // Prints the receipt cheque; the command name and event id are both
            // Basket_PrintReceiptCheque.
            RegisterCommand (
                    PrintReceiptCheque = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.PrintReceiptChequeProc,
                        "Basket_PrintReceiptCheque"
                    )
                        .CanExecute (this.OnPrintReceiptCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_PrintReceiptCheque))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_PrintReceiptCheque,
                                Result: Result
                            )
                        )
                    .Build ()
            );
            
            // Its handler is OnPrintOverfillChequeExecute rather than a ...Proc method, but the
            // builder chain matches the other print commands.
            RegisterCommand (
                    PrintOverfillCheque = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.OnPrintOverfillChequeExecute,
                        "Basket_PrintOverfillCheque"
                    )
                        .CanExecute (this.OnPrintOverfillChequeCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_PrintOverfillCheque))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_PrintOverfillCheque,
                                Result: Result
                            )
                        )
                    .Build ()
            );
            
            // Storno variant, checked by OnPrintStornoChequeCanExecute and reported under
            // Basket_PrintStornoCheque.
            RegisterCommand (
                    PrintStornoCheque = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.PrintStornoChequeProc,
                        "Basket_PrintStornoCheque"
                    )
                        .CanExecute (this.OnPrintStornoChequeCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_PrintStornoCheque))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_PrintStornoCheque,
                                Result: Result
                            )
                        )
                    .Build ()
            );
            
            // The property is PrintNonRequired, while its name, handler and event id refer to a
            // non-fiscal cheque.
            RegisterCommand (
                    PrintNonRequired = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.PrintNonFiscalChequeProc,
                        "Basket_PrintNonFiscalCheque"
                    )
                        .CanExecute (this.OnPrintNonRequiredCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_PrintNonFiscalCheque))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_PrintNonFiscalCheque,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // Closes the basket under the Basket_Close event. Its command name
            // "BasketScreen_CloseBasket" is also used by ForceCloseBasket below.
            RegisterCommand (
                    CloseBasket = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.CloseBasketProc,
                        "BasketScreen_CloseBasket"
                    )
                        .CanExecute (this.OnCloseBasketCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_Close))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_Close,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // Shares CloseBasket's command name but uses its own proc, its own can-execute check
            // and the Basket_ForceClose event id, so forbidden and status messages tell the two
            // apart.
            RegisterCommand (
                    ForceCloseBasket = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.ForceCloseBasketProc,
                        "BasketScreen_CloseBasket"
                    )
                        .CanExecute (this.OnForceCloseBasketCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_ForceClose))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_ForceClose,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // Runs CalculatePurchasesParamsProc on the current basket, reporting under
            // Basket_CalculatePurchasesParameters.
            RegisterCommand (
                    CalculatePurchasesParams = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.CalculatePurchasesParamsProc,
                        "Basket_CalculatePurchasesParameters"
                    )
                        .CanExecute (this.OnCalculatePurchasesParamsCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_CalculatePurchasesParameters))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_CalculatePurchasesParameters,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // Correction counterpart of CalculatePurchasesParams, with its own proc, check and
            // Basket_CorrectPurchasesParameters event.
            RegisterCommand (
                    CorrectPurchasesParams = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.CorrectPurchasesParamsProc,
                        "Basket_CorrectPurchasesParameters"
                    )
                        .CanExecute (this.OnCorrectPurchasesParamsCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_CorrectPurchasesParameters))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_CorrectPurchasesParameters,
                                Result: Result
                            )
                        )
                    .Build ()
            );


            // Resets the basket's payments; gated by OnResetPaymentsCanExecute and reported under
            // Basket_ResetPayments.
            RegisterCommand (
                     ResetPayments = GkCommandFactory.CreateAsyncCommand (
                        ()=>this.Basket, 
                        this.ResetPaymentsProc,
                        "Basket_ResetPayments"
                    )
                        .CanExecute (this.OnResetPaymentsCanExecute, (Param, Res) => OnForbiddenCommandExecuteWithParam (Param, Res, GkEvents.Basket_ResetPayments))
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_ResetPayments,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // The Id<CPayMode> parameter is converted by GetSetConcretePayModeData into a tuple of
            // the basket and two pay-mode ids for OnSetConcretePayModeExecute. No CanExecute is
            // attached, and like TakeBasket it builds MessageData directly under
            // Basket_SetPayMode.
            RegisterCommand (
                    SetConcretePayMode = GkCommandFactory.CreateAsyncCommand<Id<CPayMode>, System.Tuple<IBasket, Id<CPayMode>, Id<CPayMode>>> (
                        GetSetConcretePayModeData, 
                        OnSetConcretePayModeExecute,
                        "SetConcretePayMode"
                    )
                        .WithStatus (
                            (Result) => new MessageData<GkEvents> (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_SetPayMode,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            // The parameter comes from FindBankCardPaymentSource rather than from Basket. No
            // can-execute check is attached, and its status uses the Basket_AddBankCardIncome id,
            // not an id named after the command.
            RegisterCommand (
                    AddBankCardPayment = GkCommandFactory.CreateAsyncCommand (
                        FindBankCardPaymentSource,
                        AddBankCardPaymentProc,
                        "Basket_AddBankCardPayment"
                    )
                        .WithStatus (
                            (Result) => Helpers.MessageDataGenerator.WitoutUiErrors (
                                Severity: SeverityLevels.Blocking,
                                MessageId: GkEvents.Basket_AddBankCardIncome,
                                Result: Result
                            )
                        )
                    .Build ()
            );

            
            // Synchronous, with a can-execute check and a forbidden handler tagged
            // Basket_OpenOnlineChequeParams, but no WithStatus step.
            RegisterCommand (
                    OpenOnlineChequeParams = GkCommandFactory.CreateCommand (
                                OnOnlineChequeParamsExecute, 
                                "OpenOnlineChequeParams"
                        )
                        .CanExecute (OnOnlineChequeParamsCanExecute, (Result) => OnForbiddenCommandExecuteWithoutParam (Result, GkEvents.Basket_OpenOnlineChequeParams))
                        .Build ()
            );

            // Built the same way as OpenOnlineChequeParams, with its forbidden case tagged
            // Basket_OpenUzbekCardType.
            RegisterCommand (
                    OpenUzbekCardType = GkCommandFactory.CreateCommand (
                                OnUzbekCardTypeExecute, 
                                "OpenUzbekCardType"
                        )
                        .CanExecute (OnUzbekCardTypeCanExecute, (Result) => OnForbiddenCommandExecuteWithoutParam (Result, GkEvents.Basket_OpenUzbekCardType))
                        .Build ()
            );
        } /// InitCommands
    } /// Class RetailSalesViewModel
} /// CS
