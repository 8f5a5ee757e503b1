/*
 * Exposes the retail sales screen's commands and ties each one to the current basket. Most execute
 * handlers check for a null basket, log, forward to a basket method and return its Result, while
 * can-execute handlers return the basket's matching capability flag.
 * UpdateCommandsDependenciesOnBasket and UpdateRemovePurchaseDependencies rebind the commands'
 * can-execute dependencies to the flags of whichever basket and selected purchase are current when
 * they run, so they must run again after Basket or SelectedPurchase changes. The remaining
 * commands flip view flags that open or close panels, move the selection through Purchases, or
 * hand work to order creators, navigation and the dispatcher.
 */
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos.Sales.Basket;
using Catel.Data;
using Catel.MVVM;
using LibCsServices.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using LibCsMvvm;
using LibCsMvvm.Commands;
using CoreCli;
using CoreCli.Log;
using System.Collections.Generic;
using Void = CoreCs.BaseTypes.Void;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales
{
    public partial class RetailSalesViewModel : GkViewModelBase, IBasketViewModel
    {
        #region Private operations and services


        /// <summary>
        /// Binds the can-execute dependencies of fifteen basket-driven commands to flags of the
        /// basket current at call time. With no basket, each command gets a null dependency
        /// instead. The flags are read from the captured instance b, so if the basket is replaced
        /// later, the commands keep watching the old basket's flags until this method runs again.
        /// </summary>
        private void UpdateCommandsDependenciesOnBasket()
        {
            Logs.Trace(m_Log, "UpdateCommandsDependenciesOnBasket()");

            // Basket is read once so that the null check and every flag read below use the same
            // instance.
            var b = Basket;

            if (b == null)
            {
                // Clears the same fifteen commands that the else branch binds, so no command keeps
                // a dependency on a basket that is gone.
                CalculatePurchasesParams.UpdateCanExecuteDepends(null);
                CorrectPurchasesParams.UpdateCanExecuteDepends(null);
                ForceCloseBasket.UpdateCanExecuteDepends(null);
                CloseBasket.UpdateCanExecuteDepends(null);
                PrintNonRequired.UpdateCanExecuteDepends(null);
                PrintStornoCheque.UpdateCanExecuteDepends(null);

                PrintReceiptCheque.UpdateCanExecuteDepends(null);
                PrintSaleCheque.UpdateCanExecuteDepends(null);
                
                AddGoodsPurchase.UpdateCanExecuteDepends(null);
                AddFuelPurchase.UpdateCanExecuteDepends(null);
                
                TakeBasket.UpdateCanExecuteDepends(null);
                PromoteBasket.UpdateCanExecuteDepends(null);
                OpenOnlineChequeParams.UpdateCanExecuteDepends(null);
                OpenUzbekCardType.UpdateCanExecuteDepends(null);
                
                ResetPayments.UpdateCanExecuteDepends(null);
            }
            else
            {
                CalculatePurchasesParams.UpdateCanExecuteDepends(
                    Depends().On(b.CanCalculatePurchases));

                CorrectPurchasesParams.UpdateCanExecuteDepends(
                    Depends().On(b.CanCorrectPurchases));

                // Force close is tied to IsActive rather than to a dedicated Can flag, which
                // matches the check in OnForceCloseBasketCanExecute.
                ForceCloseBasket.UpdateCanExecuteDepends(
                    Depends().On(b.IsActive));

                CloseBasket.UpdateCanExecuteDepends(
                    Depends().On(b.CanCloseBasket));

                PrintNonRequired.UpdateCanExecuteDepends(
                    Depends().On(b.CanPrintNonRequiredCheque));

                PrintStornoCheque.UpdateCanExecuteDepends(
                    Depends().On(b.CanPrintStornoCheque));

                PrintReceiptCheque.UpdateCanExecuteDepends(
                    Depends().On(b.CanPrintReceiptCheque));

                PrintSaleCheque.UpdateCanExecuteDepends(
                    Depends().On(b.CanPrintSaleCheque));

                AddGoodsPurchase.UpdateCanExecuteDepends(
                    Depends().On(b.CanAddGoodsPurchase));

                AddFuelPurchase.UpdateCanExecuteDepends(
                    Depends().On(b.CanAddFuelPurchase));

                TakeBasket.UpdateCanExecuteDepends(
                    Depends().On(b.CanTakeBasket));

                PromoteBasket.UpdateCanExecuteDepends(
                    Depends().On(b.CanPromoteLegacyBasket));

                // The online cheque parameters dialog and the card type dialog below are both
                // gated on CanPrintSaleCheque, the same flag as PrintSaleCheque, and their own
                // can-execute handlers read that flag too.
                OpenOnlineChequeParams.UpdateCanExecuteDepends(
                    Depends().On(b.CanPrintSaleCheque));

                OpenUzbekCardType.UpdateCanExecuteDepends(
                    Depends().On(b.CanPrintSaleCheque));

                ResetPayments.UpdateCanExecuteDepends(
                    Depends().On(b.CanResetBasketPayments));
            }
        }


        /// <summary>
        /// Rebinds RemovePurchase to the currently selected purchase. The dependency on IsCanRemove
        /// is attached to the specific purchase instance, so it must be rebuilt every time
        /// SelectedPurchase changes.
        /// </summary>
        private void UpdateRemovePurchaseDependencies()
        {
            // Returns without doing anything while the command has not been created yet, so calls
            // made before command setup are harmless.
            if (RemovePurchase == null)
                return;

            // With no selection, the command depends only on the SelectedPurchase property. With a
            // selection, it also chains onto that purchase's IsCanRemove, so a change to either
            // one re-evaluates the command.
            if (SelectedPurchase == null)
                RemovePurchase.UpdateCanExecuteDepends(
                  Depends().On<RetailSalesViewModel, IPurchase>(this, x => x.SelectedPurchase));
            else
                RemovePurchase.UpdateCanExecuteDepends(
                   Depends().On<RetailSalesViewModel, IPurchase>(this, x => x.SelectedPurchase).
                             On<IPurchase, bool>(SelectedPurchase, x => x.IsCanRemove));
        }

        public ICommand OpenSale { get; private set; }

        #endregion Private operations and services
        #region RunOrderCreator

        public ICommand<Id<CPump>> CreateBasketWithFuelPurchase { get; private set; }

        /// <summary>
        /// Runs the basket-creation command of the fuel order creator whose pump matches PumpId.
        /// Creators that are not FuelOrderCreator are skipped, and only the first match runs.
        /// </summary>
        private Result OnRunOrderCreatorExecute(Id<CPump> PumpId)
        {
            // For example, with creators [goods, fuel pump 3, fuel pump 5] and PumpId 5, the goods
            // creator fails the cast, pump 3 does not match, and pump 5's CreateBasket executes,
            // returning Ok.
            foreach (var o2 in m_OrderCreators)
            {
                var o = o2 as FuelOrderCreator;

                if (o != null && o.FuelPump.Id == PumpId)
                {
                    o.CreateBasket.Execute();
                    return Result.Ok;
                }
            }

            // Reached only when no fuel creator matches the pump; the miss is logged as a warning
            // and reported as Fail.
            Logs.Warning(m_Log, "OnRunOrderCreatorExecute() - PumpId: {0}, order creator not found.", PumpId);

            return ResCode.Fail;
        }

        public ICommand CreateBasket
        {
            get
            {
                // Yields null until m_OrderCreatorCommands is set, so a binding to this property
                // sees no command before then.
                return m_OrderCreatorCommands != null ? m_OrderCreatorCommands.CreateBasket : null;
            }
        }

        #endregion RunOrderCreator
        #region SetConcretePayMode

        public ICommand<Id<CPayMode>> SetConcretePayMode { get; private set; }

        /// <summary>
        /// Captures the basket, the requested mode and the basket's current default mode at the
        /// moment the command is invoked. Because it reads Basket.DefaultPayMode, a basket must be
        /// present here.
        /// </summary>
        private Tuple<IBasket, Id<CPayMode>, Id<CPayMode>> GetSetConcretePayModeData(Id<CPayMode> PayModeId)
        {
            return new Tuple<IBasket, Id<CPayMode>, Id<CPayMode>>
                (Basket, PayModeId, Basket.DefaultPayMode.GetVal());
        }

        private Result OnSetConcretePayModeExecute(Tuple<IBasket, Id<CPayMode>, Id<CPayMode>> Data)
        {            
            // An id that converts to false is rejected with UnknownArguments before the basket is
            // touched.
            if(!Data.Item2)
                return ResCode.UnknownArguments;

            return Data.Item1.SetDefaultPayMode(Data.Item2);
        }

        #endregion SetConcretePayMode
        #region AddBankCardPayment

        public ICommand AddBankCardPayment { get; private set; }

        private IPaymentSource FindBankCardPaymentSource()
        {
            // The search for a bank card payment source is delegated to the basket helper, which
            // is given the log.
            return Basket.FirstBankCardPaymentSource(m_Log);
        }

        /// <summary>
        /// Activates the given bank card source and, only after activation succeeds, notifies
        /// IncomeContextManager of the new payment income id through the dispatcher.
        /// </summary>
        private Result AddBankCardPaymentProc(IPaymentSource BankCardPaymentSource)
        {
            // A missing source, for example when the basket has none, is reported as NotFound.
            if (BankCardPaymentSource == null)
                return ResCode.NotFound;

            Id<CPaymentIncome> PaymentId;

            Result r = BankCardPaymentSource.Activate(out PaymentId);

            // On failure, the Activate result is returned unchanged and no notification is sent,
            // because PaymentId may not have been set.
            if(!r)
                return r;

            m_DispatcherService.Invoke(() => { IncomeContextManager.OnPaymentIncomeActivated(PaymentId); });

            return r;
        }

        #endregion AddBankCardPayment
        #region ForceCloseBasket

        public ICommand ForceCloseBasket { get; private set; }

        private Result OnForceCloseBasketCanExecute(IBasket Basket)
        {
            // Maps the basket's IsActive flag to Ok or InvalidArgument. There is no null check, so
            // the basket argument must be present.
            return Basket.IsActive.GetVal() ? ResCode.Ok : ResCode.InvalidArgument;
        }

        private Result ForceCloseBasketProc(IBasket Basket)
        {
            return Basket.ForceClose();
        }

        #endregion ForceCloseBasket
        #region AddFuelPurchase

        public ICommand AddFuelPurchase { get; private set; }

        protected Result OnAddFuelPurchaseCanExecute()
        {
            // Converts the basket's CanAddFuelPurchase value straight into the Result that enables
            // the command.
            return Basket.CanAddFuelPurchase.Value;
        }

        private Result OnAddFuelPurchaseExecute()
        {
            // Opens the fuel selector when it is closed and closes it when it is open, so
            // executing the command twice restores the original state.
            IsFuelSelectorOpen = !IsFuelSelectorOpen;
            return Result.Ok;
        }

        #endregion AddFuelPurchase
        #region InitPurchaseDetailsUserInput

        public Catel.MVVM.Command InitPurchaseDetailsUserInput { get; private set; }

        private void OnInitPurchaseDetailsUserInputExecute()
        {
        }

        #endregion InitPurchaseDetailsUserInput
        #region NextPurchase

        public ICommand NextPurchase { get; private set; }

        private Result OnNextPurchaseExecute()
        {
            // Moves the selection to the item after the current one in Purchases. Because
            // SelectedPurchase is mapped onto the basket, the basket's own selection moves as
            // well.
            SelectedPurchase = Purchases.Next(SelectedPurchase);
            return Result.Ok;
        }

        #endregion NextPurchase
        #region PrevPurchase

        public ICommand PrevPurchase { get; private set; }

        private Result OnPrevPurchaseExecute()
        {
            // Mirror of NextPurchase, stepping to the previous item in Purchases.
            SelectedPurchase = Purchases.Prev(SelectedPurchase);
            return Result.Ok;
        }

        #endregion PrevPurchase
        #region ShowPayModes

        public ICommand ShowPayModes { get; private set; }

        private Result OnShowPayModesExecute()
        {
            // Toggles the pay modes panel; a second execution closes it again.
            IsPayModesOpen = !IsPayModesOpen;
            return Result.Ok;
        }

        #endregion ShowPayModes
        #region ToggleAdditionalPayments

        public ICommand ToggleAdditionalPayments { get; private set; }

        private Result OnToggleAdditionalPaymentsExecute()
        {
            // Toggles the additional payments control in the same way the other panel commands do.
            IsToggleAdditionalPaymentsControlOpen = !IsToggleAdditionalPaymentsControlOpen;
            return Result.Ok;
        }

        #endregion ToggleAdditionalPayments
        #region ToggleMisc

        public ICommand ToggleMisc { get; private set; }

        private Result OnToggleMiscExecute()
        {
            // Toggles the misc control.
            IsMiscControlOpen = !IsMiscControlOpen;
            return Result.Ok;
        }

        #endregion ToggleMisc
        #region AddGoodsPurchase

        public ICommand AddGoodsPurchase { get; private set; }

        protected Result OnAddGoodsPurchaseCanExecute()
        {
            // Reads CanAddGoodsPurchase from the current Basket property and ignores any command
            // argument.
            return Basket.CanAddGoodsPurchase.GetVal();
        }

        protected Result OnAddGoodsPurchaseExecute()
        {
            // Opens the modal goods selector for the current basket, then logs its result and
            // returns it unchanged.
            var r = m_GasKitNavigation.Modal.Pos.GoodsSelector(Basket);
            Logs.Trace(m_Log, "NavigateToGoodsSelector: {0}, GoodPurchase: Null", r);
            return r;
        }

        #endregion AddGoodsPurchase
        #region CalculatePurchasesParams

        public ICommand CalculatePurchasesParams { get; private set; }

        private Result OnCalculatePurchasesParamsCanExecute(IBasket Basket)
        {
            // Reads the view model's own CanCalculatePurchases flag rather than a flag on the
            // argument.
            return CanCalculatePurchases.GetVal();
        }

        private Result CalculatePurchasesParamsProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "CalculatePurchasesParamsProc(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CalculatePurchasesParameters();
        }

        #endregion CalculatePurchasesParams
        #region CorrectPurchasesParams

        public ICommand CorrectPurchasesParams { get; private set; }

        private Result OnCorrectPurchasesParamsCanExecute(IBasket Basket)
        {
            // Like OnCalculatePurchasesParamsCanExecute, this uses the view model's
            // CanCorrectPurchases flag and not the argument's.
            return CanCorrectPurchases.GetVal();
        }

        private Result CorrectPurchasesParamsProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "CorrectPurchasesParamsProc(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CalculatePurchasesParameters();
        }

        #endregion CorrectPurchasesParams
        #region ResetPayments

        public ICommand ResetPayments { get; private set; }

        private Result ResetPaymentsProc(IBasket Basket)
        {
            // The execute path reports a null basket as UnexpectedNull, while the can-execute
            // check below reports it as InvalidArgument.
            if(Basket == null)
                return ResCode.UnexpectedNull;

            return Basket.ResetBasketPayments();
        }

        private Result OnResetPaymentsCanExecute(IBasket Arg)
        {
            if (Arg == null)
                return ResCode.InvalidArgument;

            return Arg.CanResetBasketPayments.Value;
        }

        #endregion ResetPayments
        #region CloseBasket

        public ICommand CloseBasket { get; private set; }

        private Result OnCloseBasketCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnCloseBasketCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            // The basket's CanCloseBasket value decides whether closing is allowed.
            return Basket.CanCloseBasket.Value;
        }

        private Result CloseBasketProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "CloseBasketProc(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.Close();
        }

        #endregion CloseBasket
        #region PrintNonRequired

        public ICommand PrintNonRequired { get; private set; }

        private Result OnPrintNonRequiredCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintNonRequiredCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CanPrintNonRequiredCheque.Value;
        }

        private Result PrintNonFiscalChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PrintNonFiscalChequeProc(): Basket == null");
                return ResCode.InvalidArgument;
            }

            // The PrintNonRequired command prints through the basket's non-fiscal cheque method.
            return Basket.PrintNonFiscalCheque();
        }

        #endregion PrintNonRequired
        #region PrintReceiptCheque

        public ICommand PrintReceiptCheque { get; private set; }

        private Result OnPrintReceiptCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintReceiptCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CanPrintReceiptCheque.Value;
        }

        private Result PrintReceiptChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PrintReceiptChequeProc(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.PrintReceiptCheque();
        }

        #endregion PrintReceiptCheque
        #region PrintOverfillCheque

        public ICommand PrintOverfillCheque { get; private set; }

        private Result OnPrintOverfillChequeCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintOverfillChequeCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            // This handler reads its flag with GetVal, while most neighbouring handlers use Value.
            return Basket.CanPrintOverfillCheque.GetVal();
        }

        private Result OnPrintOverfillChequeExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintOverfillChequeExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }
            
            return Basket.PrintOverfillCheque();
        }

        #endregion PrintOverfillCheque
        #region AdditionalPayment

        /// <summary>
        /// Only the command property is declared here; its handlers are not part of this file.
        /// </summary>
        public ICommand<Id<CPayMode>> AdditionalPayment { get; private set; }

        #endregion AdditionalPayment
        #region PrintSaleCheque

        public ICommand PrintSaleCheque { get; private set; }

        private Result OnPrintSaleChequeCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintSaleChequeCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CanPrintSaleCheque.Value;
        }

        private Result PrintSaleChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                // Unlike most null checks in this file, a null basket here is logged as an error
                // and returned as UnexpectedNull.
                Logs.Error(m_Log, "PrintSaleChequeProc() - basket is null");
                return ResCode.UnexpectedNull;
            }

            Logs.Trace(m_Log, "Print sale cheque");
            // The sale cheque command prints through the basket's PrintRequiredCheque method.
            return Basket.PrintRequiredCheque();
        }

        #endregion PrintSaleCheque
        #region PrintStornoCheque

        public ICommand PrintStornoCheque { get; private set; }

        private Result OnPrintStornoChequeCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintStornoChequeCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CanPrintStornoCheque.Value;
        }

        private Result PrintStornoChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PrintStornoChequeProc(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.PrintStornoCheque();
        }

        #endregion PrintStornoCheque
        #region RemovePurchase

        public ICommand<IPurchase> RemovePurchase { get; private set; }

        /// <summary>
        /// Pairs the current basket with either the explicit argument or, when the argument is
        /// null, the selected purchase. This lets the command run without a parameter.
        /// </summary>
        private PurchaseData GetPurchaseData(IPurchase Arg)
        {
            return new PurchaseData(Basket, Arg ?? SelectedPurchase);
        }
        
        /// <summary>
        /// Has three outcomes: no purchase gives InvalidArgument, a purchase that is not removable
        /// passes on its CanRemove result, and anything else gives Ok.
        /// </summary>
        private Result OnRemovePurchaseCanExecute(PurchaseData Arg)
        {
            if (Arg.Purchase == null)
                return ResCode.InvalidArgument;

            // Returning CanRemove's own result, rather than a generic code, hands its code to the
            // caller instead of a plain failure.
            if (!Arg.Purchase.IsCanRemove)
                return Arg.Purchase.CanRemove.GetVal();

            return new Result(ResCode.Ok);
        }

        private Result RemovePurchaseProc(PurchaseData PurchaseData)
        {
            if (PurchaseData.Purchase == null)
                return ResCode.InvalidArgument;

            // Removes the purchase by id from the basket that was captured when the PurchaseData
            // was built, not from whatever Basket holds now.
            return PurchaseData.Basket.RemovePurchase(PurchaseData.Purchase.Id);
        }

        #endregion RemovePurchase
        #region PromoteBasket

        public ICommand PromoteBasket { get; private set; }

        private Result PromoteBasketProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PromoteBasketProc() - Basket is null");
                return ResCode.UnexpectedNull;
            }

            // The basket id is logged before promotion so the attempt can be traced even if the
            // promotion fails.
            Logs.Trace(m_Log, "PromoteBasketProc() - promoting basket {0}", Basket.Id);
            return Basket.PromoteFromLegacy();
        }

        private Result OnPromoteBasketCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPromoteBasketCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CanPromoteLegacyBasket.Value;
        }

        #endregion PromoteBasket
        #region TakeBasket

        public ICommand TakeBasket { get; private set; }

        private Result OnTakeBasketCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnTakeBasketCanExecute(): Basket == null");
                return ResCode.InvalidArgument;
            }

            return Basket.CanTakeBasket.Value;
        }

        private Result TakeBasketProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "TakeBasketProc() - Basket is null");
                return ResCode.UnexpectedNull;
            }

            Logs.Trace(m_Log, "TakeBasketProc() - taking basket {0}", Basket.Id);
            // Taking a basket goes through m_SalesBasketManager by id rather than through a method
            // on the basket itself.
            return m_SalesBasketManager.TakeBasket(Basket.Id);
        }

        #endregion TakeBasket
        #region OpenAdditionalPayModeInfo

        public ICommand OpenAdditionalPayModeInfo { get; private set; }

        #endregion OpenAdditionalPayModeInfo
        #region SwitchToLegacyScreen

        public ICommand SwitchToLegacyScreen { get; private set; }

        /// <summary>
        /// Chooses what to open on the legacy sales window. A basket that is not legacy opens the
        /// window with no pump; a legacy basket opens it for the pump recorded on its legacy
        /// purchase. Each missing piece along the way returns its own code: UnexpectedNull for no
        /// basket, ValueUndefined for no legacy purchase, and IndexNotFound for an unknown pump.
        /// </summary>
        private Result OnSwitchToLegacyScreenExecute()
        {
            var b = Basket;

            if (b == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "OnSwitchToLegacyScreenExecute() - basket is null");

                return ResCode.UnexpectedNull;
            }

            // Current basket is not legacy, open legacy sales
            if (!b.IsLegacy.GetVal())
            {
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "OnSwitchToLegacyScreenExecute() - basket {0} is not legacy, open legacy sales", Basket.Id);

                // Passes null as the pump because a basket that is not legacy carries no legacy
                // purchase to take a pump from.
                return m_GasKitNavigation.Window.Pos.LegacySales(null);
            }

            // A legacy basket is expected to contain a legacy purchase; if it does not, the switch
            // stops here.
            var p = b.GetLegacyPurchase();

            if (p == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "OnSwitchToLegacyScreenExecute() - Legacy purchase not found on legacy basket {0}",
                        Basket.Id);

                return ResCode.ValueUndefined;
            }

            // The pump id comes from the legacy purchase and is resolved through
            // m_FuelPumpsManager. For example, a legacy purchase on pump 4 opens legacy sales for
            // that pump only if the manager knows pump 4.
            var fuelPump = m_FuelPumpsManager.FindItem(p.PumpIdVal.Value);

            if (fuelPump == null)
            {
                if (Logs.IsWarning(m_Log))
                    Logs.Warning(m_Log, "OnSwitchToLegacyScreenExecute() - pump {0} not found", p.PumpIdVal.Value);

                return ResCode.IndexNotFound;
            }

            return m_GasKitNavigation.Window.Pos.LegacySales(fuelPump);
        }

        private Result OnOpenAdditionalPayModeInfoExecute()
        {
            // Toggles the additional pay mode info control.
            IsAdditionalPaymentControlOpen = !IsAdditionalPaymentControlOpen;
            return Result.Ok;
        }

        #endregion SwitchToLegacyScreen
        #region OnlineChequeParams

        public ICommand OpenOnlineChequeParams { get; private set; }

        private Result OnOnlineChequeParamsExecute()
        {
            // Queues the modal dialog on the dispatcher instead of opening it inline. Basket is
            // read when the queued action runs, so the dialog gets the basket that is current at
            // that moment.
            m_DispatcherService.BeginInvoke(() =>
            {
                m_GasKitNavigation.Modal.Pos.OnlineChequeParams(Basket);
            });
            
            // Async tells the caller that the dialog's outcome is not known when this handler
            // returns.
            return Result.Async;
        }

        private Result OnOnlineChequeParamsCanExecute()
        {
            // Reads Basket without a null check, so a basket must be present when this handler
            // runs.
            return Basket.CanPrintSaleCheque.Value;
        }

        #endregion OnlineChequeParams
        #region UzbekCardType

        public ICommand OpenUzbekCardType { get; private set; }

        private Result OnUzbekCardTypeExecute()
        {
            // Opens the card type dialog the same way as the online cheque parameters dialog,
            // queued on the dispatcher with Basket read when the action runs.
            m_DispatcherService.BeginInvoke(() =>
            {
                m_GasKitNavigation.Modal.Pos.UzbekCardType(Basket);
            });

            return Result.Async;
        }

        private Result OnUzbekCardTypeCanExecute()
        {
            return Basket.CanPrintSaleCheque.Value;
        }

        #endregion UzbekCardType

        /// <summary>
        /// Returns the m_OrderCreators collection itself, the same one OnRunOrderCreatorExecute
        /// searches.
        /// </summary>
        public ObservableCollection<IOrderCreator> OrderCreators
        {
            get { return m_OrderCreators; }
        }

        #region Basket

        /// <summary>
        /// Gets or sets the Basket property.
        /// </summary>
        [Model]
        public IBasket Basket
        {
            // Stored through Catel's property bag under BasketProperty. The [Model] attribute lets
            // the ViewModelToModel properties below resolve against it.
            get { return GetValue<IBasket>(BasketProperty); }
            // The setter is private, so only this class can replace the basket. Callers are then
            // responsible for rebinding command dependencies.
            private set { SetValue(BasketProperty, value); }
        }

        #endregion Basket
        #region Purchases

        /// <summary>
        /// Gets the Purchases property. This property is ViewModelToModel from Basket.Purchases.
        /// </summary>
        [ViewModelToModel("Basket")]
        public ObservableCollection<IPurchase> Purchases
        {
            // Read-only here; the collection's contents come from the current basket.
            get { return GetValue<ObservableCollection<IPurchase>>(PurchasesProperty); }
        }

        #endregion Purchases
        #region SelectedPurchase

        /// <summary>
        /// Gets the SelectedPurchase property. This property is ViewModelToModel from Basket.SelectedPurchase.
        /// </summary>
        [ViewModelToModel("Basket")]
        public IPurchase SelectedPurchase
        {
            get { return GetValue<IPurchase>(SelectedPurchaseProperty); }
            // Setting this writes through to the basket's selection, which is how NextPurchase and
            // PrevPurchase move it.
            set { SetValue(SelectedPurchaseProperty, value); }
        }

        #endregion SelectedPurchase

        /// <summary>
        /// Receives payment income activation notices from AddBankCardPaymentProc.
        /// </summary>
        public IPaymentIncomeContextManager IncomeContextManager { get; private set; }

        /// <summary>
        /// Carries no data and always returns Void.Value.
        /// </summary>
        public Void BasketScreenOpened { get { return Void.Value; } }
    }
}
