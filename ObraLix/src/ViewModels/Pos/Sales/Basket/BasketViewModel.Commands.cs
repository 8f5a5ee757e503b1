/*
 * Holds the commands of the basket view model and their can-execute and execute handlers; each
 * returns a Result code. Most handlers take an IBasket argument and pass the work to that basket,
 * such as closing it, printing cheques, resetting payments or removing a purchase.
 * UpdateCommandsDependenciesOnBasket and UpdateRemovePurchaseDependencies tie each command's
 * availability to flags on the current Basket or SelectedPurchase, so they must run again whenever
 * either of those changes. A few commands only flip a UI open flag. Others create a basket through
 * an order creator or switch to the legacy sales window through the fuel pump manager and
 * navigation service.
 */
using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Values;
using CoreCs.Values.common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using LibCsMvvm.Commands;
using CoreCs.Values.common.Value;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public partial class BasketViewModel : GkViewModelBase, IBasketViewModel
    {
        /// <summary>
        /// Points each basket-driven command's can-execute at the matching flag of the current
        /// Basket, so the commands follow the new basket's flags rather than the flags of a basket
        /// that has been replaced.
        /// </summary>
        private void UpdateCommandsDependenciesOnBasket()
        {
            Logs.Trace(m_Log, "UpdateCommandsDependenciesOnBasket()");

            // With no basket, each command is given an empty dependency list, so no basket flag is
            // tracked until a basket is set again.
            if (Basket == null)
            {
                CalculatePurchasesParams.UpdateCanExecuteDepends();
                CorrectPurchasesParams.UpdateCanExecuteDepends();
                ForceCloseBasket.UpdateCanExecuteDepends();
                CloseBasket.UpdateCanExecuteDepends();
                PrintNonRequired.UpdateCanExecuteDepends();
                PrintStornoCheque.UpdateCanExecuteDepends();
                PrintReceiptCheque.UpdateCanExecuteDepends();
                PrintSaleCheque.UpdateCanExecuteDepends();
                RepeatCheque.UpdateCanExecuteDepends();
                AddGoodsPurchase.UpdateCanExecuteDepends();
                AddFuelPurchase.UpdateCanExecuteDepends();
                TakeBasket.UpdateCanExecuteDepends();
                PromoteBasket.UpdateCanExecuteDepends();
                OpenOnlineChequeParams.UpdateCanExecuteDepends();
                OpenCustomerOfdParams.UpdateCanExecuteDepends();
                OpenUzbekCardType.UpdateCanExecuteDepends();
                ResetPayments.UpdateCanExecuteDepends();
            }
            else
            {
                CalculatePurchasesParams.UpdateCanExecuteDepends(Depends().On(Basket.CanCalculatePurchases));
                CorrectPurchasesParams.UpdateCanExecuteDepends(Depends().On(Basket.CanCorrectPurchases));
                // ForceCloseBasket follows the basket's IsActive flag instead of a dedicated Can
                // flag, which matches the IsActive check in OnForceCloseBasketCanExecute.
                ForceCloseBasket.UpdateCanExecuteDepends(Depends().On(Basket.IsActive));
                CloseBasket.UpdateCanExecuteDepends(Depends().On(Basket.CanCloseBasket));
                PrintNonRequired.UpdateCanExecuteDepends(Depends().On(Basket.CanPrintNonRequiredCheque));
                PrintStornoCheque.UpdateCanExecuteDepends(Depends().On(Basket.CanPrintStornoCheque));
                PrintReceiptCheque.UpdateCanExecuteDepends(Depends().On(Basket.CanPrintReceiptCheque));
                PrintSaleCheque.UpdateCanExecuteDepends(Depends().On(Basket.CanPrintSaleCheque));
                RepeatCheque.UpdateCanExecuteDepends(Depends().On(Basket.CanRepeatCheque));
                AddGoodsPurchase.UpdateCanExecuteDepends(Depends().On(Basket.CanAddGoodsPurchase));
                AddFuelPurchase.UpdateCanExecuteDepends(Depends().On(Basket.CanAddFuelPurchase));
                TakeBasket.UpdateCanExecuteDepends(Depends().On(Basket.CanTakeBasket));
                PromoteBasket.UpdateCanExecuteDepends(Depends().On(Basket.CanPromoteLegacyBasket));
                // OpenOnlineChequeParams, OpenCustomerOfdParams and OpenUzbekCardType have no
                // flags of their own, so all three follow CanPrintSaleCheque and become available
                // exactly when sale-cheque printing does.
                OpenOnlineChequeParams.UpdateCanExecuteDepends(Depends().On(Basket.CanPrintSaleCheque));
                OpenCustomerOfdParams.UpdateCanExecuteDepends(Depends().On(Basket.CanPrintSaleCheque));
                OpenUzbekCardType.UpdateCanExecuteDepends(Depends().On(Basket.CanPrintSaleCheque));
                ResetPayments.UpdateCanExecuteDepends(Depends().On(Basket.CanResetBasketPayments));
            }
        }

        /// <summary>
        /// RemovePurchase depends on which purchase is selected and on whether that purchase can be
        /// removed, so this must run again each time SelectedPurchase changes to follow the new
        /// purchase's IsCanRemove.
        /// </summary>
        private void UpdateRemovePurchaseDependencies()
        {
            // The command may not exist yet, and the dependency chain below cannot be built
            // without it.
            if (RemovePurchase == null)
            {
                return;
            }

            if (SelectedPurchase == null)
            {
                // With nothing selected there is no purchase whose IsCanRemove could be followed,
                // so only the SelectedPurchase property is tracked.
                RemovePurchase.UpdateCanExecuteDepends(Depends().On<BasketViewModel, IPurchase>(this, x => x.SelectedPurchase));
            }
            else
            {
                // Chains the dependency from this view model's SelectedPurchase property to the
                // selected purchase's IsCanRemove, so either change re-evaluates the command.
                RemovePurchase.UpdateCanExecuteDepends(Depends().On<BasketViewModel, IPurchase>(this, x => x.SelectedPurchase).On<IPurchase, bool>(SelectedPurchase, x => x.IsCanRemove));
            }
        }

        /*__________________________________________________________________________________________*/

        public ICommand OpenSale { get; private set; }

        public ICommand<Id<CPump>> CreateBasketWithFuelPurchase { get; private set; }

        /// <summary>
        /// Looks for the order creator of the given pump. Only FuelOrderCreator entries are
        /// checked, and the first one whose FuelPump.Id equals PumpId runs its CreateBasket
        /// command. For example, with creators for pumps 1 and 2 and PumpId 2, the second creator's
        /// command runs and the result is Ok.
        /// </summary>
        private Result OnRunOrderCreatorExecute(Id<CPump> PumpId)
        {
            foreach (IOrderCreator oc in m_OrderCreators)
            {
                var fuelCreator = oc as FuelOrderCreator;
                if (fuelCreator != null)
                {
                    if (fuelCreator.FuelPump.Id == PumpId)
                    {
                        // Ok is returned once the command has been called. Whatever that command
                        // produces is not passed back to the caller.
                        fuelCreator.CreateBasket.Execute();
                        return ResCode.Ok;
                    }
                }
            }

            // No fuel creator matched this pump, so the id is logged and INVALID_ARG is returned.
            Logs.Warning(m_Log, "OnRunOrderCreatorExecute() - PumpId: {0}, order creator not found.", PumpId);

            return ResCode.INVALID_ARG;
        }

        /*__________________________________________________________________________________________*/

        public ICommand CreateBasket
        {
            get
            {
                // Returns null while m_OrderCreatorCommands is unset, so a binding sees no
                // command.
                return m_OrderCreatorCommands?.CreateBasket;
            }
        }

        /*__________________________________________________________________________________________*/

        public ICommand<Id<CPayMode>> SetConcretePayMode { get; private set; }

        /// <summary>
        /// Bundles the current Basket, the requested pay mode and the basket's current default pay
        /// mode. The execute handler receives them together and acts on the basket that was current
        /// when the data was captured.
        /// </summary>
        private Tuple<IBasket, Id<CPayMode>, Id<CPayMode>> GetSetConcretePayModeData(Id<CPayMode> PayModeId)
        {
            return new Tuple<IBasket, Id<CPayMode>, Id<CPayMode>>(Basket, PayModeId, Basket.DefaultPayMode.GetVal());
        }

        private Result OnSetConcretePayModeExecute(Tuple<IBasket, Id<CPayMode>, Id<CPayMode>> Data)
        {
            // An id that tests false under its ! operator gives CANT_DO without touching the
            // basket. Any other id becomes the basket's default pay mode, and the basket's own
            // result is returned.
            return !Data.Item2 ? ResCode.CANT_DO : Data.Item1.SetDefaultPayMode(Data.Item2);
        }

        /*__________________________________________________________________________________________*/

        public ICommand AddBankCardPayment { get; private set; }

        /// <summary>
        /// Takes the basket's first bank-card payment source. The result may be null, and
        /// AddBankCardPaymentProc handles that case.
        /// </summary>
        private IPaymentSource FindBankCardPaymentSource()
        {
            return Basket.FirstBankCardPaymentSource(m_Log);
        }

        /*__________________________________________________________________________________________*/

        private Result AddBankCardPaymentProc(IPaymentSource BankCardPaymentSource)
        {
            // No bank-card source in the basket is reported as UI_NOT_FOUND instead of an
            // exception.
            if (BankCardPaymentSource == null)
            {
                return ResCode.UI_NOT_FOUND;
            }

            // Activation returns the new payment income id through the out parameter. On failure
            // that result is returned unchanged and the income context is never notified.
            Result res = BankCardPaymentSource.Activate(out Id<CPaymentIncome> incomeId);
            if (!res)
            {
                return res;
            }

            // The income context is notified through the dispatcher service only after activation
            // succeeds, then the successful result is returned.
            m_DispatcherService.Invoke(
                () =>
                {
                    IncomeContextManager.OnPaymentIncomeActivated(incomeId);
                }
            );

            return res;
        }

        /*__________________________________________________________________________________________*/

        public ICommand ForceCloseBasket { get; private set; }

        /// <summary>
        /// The parameter hides the Basket property, so the check applies to the basket passed by
        /// the command: an active basket gives Ok, any other basket gives INSUFFICIENT_STATE.
        /// </summary>
        private Result OnForceCloseBasketCanExecute(IBasket Basket)
        {
            return Basket.IsActive.GetVal() ? ResCode.Ok : ResCode.INSUFFICIENT_STATE;
        }

        private Result ForceCloseBasketProc(IBasket Basket)
        {
            return Basket.ForceClose();
        }

        /*__________________________________________________________________________________________*/

        public ICommand AddFuelPurchase { get; private set; }

        /// <summary>
        /// Reads the view model's current Basket property, not a command argument.
        /// </summary>
        private Result OnAddFuelPurchaseCanExecute()
        {
            return Basket.CanAddFuelPurchase.Value;
        }

        private Result OnAddFuelPurchaseExecute()
        {
            // Works as a toggle: the first run opens the fuel selector and the next run closes it.
            IsFuelSelectorOpen = !IsFuelSelectorOpen;
            return ResCode.Ok;
        }

        /// <summary>
        /// A Catel command whose execute handler has an empty body.
        /// </summary>
        public Catel.MVVM.Command InitPurchaseDetailsUserInput { get; private set; }

        private void OnInitPurchaseDetailsUserInputExecute()
        {
        }

        /*__________________________________________________________________________________________*/

        public ICommand NextPurchase { get; private set; }

        /// <summary>
        /// Moves the selection to the purchase after the current one, as Purchases.Next decides.
        /// Setting SelectedPurchase also affects RemovePurchase availability through
        /// UpdateRemovePurchaseDependencies.
        /// </summary>
        private Result OnNextPurchaseExecute()
        {
            SelectedPurchase = Purchases.Next(SelectedPurchase);
            return ResCode.Ok;
        }

        public ICommand PrevPurchase { get; private set; }

        /*__________________________________________________________________________________________*/

        private Result OnPrevPurchaseExecute()
        {
            // Moves the selection to the purchase before the current one, as Purchases.Prev
            // decides.
            SelectedPurchase = Purchases.Prev(SelectedPurchase);
            return ResCode.Ok;
        }

        /*__________________________________________________________________________________________*/

        public ICommand ShowPayModes { get; private set; }

        private Result OnShowPayModesExecute()
        {
            // Toggles the pay-modes panel, so running it twice leaves the panel as it was.
            IsPayModesOpen = !IsPayModesOpen;
            return ResCode.Ok;
        }

        public ICommand ToggleAdditionalPayments { get; private set; }

        private Result OnToggleAdditionalPaymentsExecute()
        {
            // Toggles the additional-payments control open flag.
            IsToggleAdditionalPaymentsControlOpen = !IsToggleAdditionalPaymentsControlOpen;
            return ResCode.Ok;
        }

        public ICommand ToggleMisc { get; private set; }

        private Result OnToggleMiscExecute()
        {
            // Toggles the misc control open flag.
            IsMiscControlOpen = !IsMiscControlOpen;
            return ResCode.Ok;
        }

        /*__________________________________________________________________________________________*/


        public ICommand AddGoodsPurchase { get; private set; }

        private Result OnAddGoodsPurchaseCanExecute()
        {
            // Converts the basket's CanAddGoodsPurchase flag into a Result.
            return Basket.CanAddGoodsPurchase.GetVal<Result>();
        }

        private Result OnAddGoodsPurchaseExecute()
        {
            // Opens the goods selector as a modal for the current basket and returns the
            // navigation result after tracing it.
            Result res = m_GasKitNavigation.Modal.Pos.GoodsSelector(Basket);

            Logs.Trace(m_Log, "NavigateToGoodsSelector: {0}, GoodPurchase: Null", res);

            return res;
        }

        public ICommand CalculatePurchasesParams { get; private set; }

        private Result OnCalculatePurchasesParamsCanExecute(IBasket Basket)
        {
            // Ignores its argument and converts the view model's own CanCalculatePurchases value
            // into a Result.
            return CanCalculatePurchases.GetVal<Result>();
        }

        private Result CalculatePurchasesParamsProc(IBasket Basket)
        {
            // A null basket is logged and reported as INSUFFICIENT_STATE before the basket is
            // used.
            if (Basket == null)
            {
                Logs.Warning(m_Log, "CalculatePurchasesParamsProc(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CalculatePurchasesParameters();
        }

        public ICommand CorrectPurchasesParams { get; private set; }

        private Result OnCorrectPurchasesParamsCanExecute(IBasket Basket)
        {
            // Ignores its argument, like the calculate handler, and uses the view model's
            // CanCorrectPurchases.
            return CanCorrectPurchases.GetVal<Result>();
        }

        private Result CorrectPurchasesParamsProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "CorrectPurchasesParamsProc(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            // The correct command ends in the same basket call as the calculate command,
            // CalculatePurchasesParameters.
            return Basket.CalculatePurchasesParameters();
        }

        public ICommand ResetPayments { get; private set; }

        private Result ResetPaymentsProc(IBasket Basket)
        {
            // The execute side reports a null basket as CANT_ARG_NULL, while the can-execute side
            // below reports it as INSUFFICIENT_STATE.
            if (Basket == null)
            {
                return ResCode.CANT_ARG_NULL;
            }

            return Basket.ResetBasketPayments();
        }

        private Result OnResetPaymentsCanExecute(IBasket Arg)
        {
            if (Arg == null)
            {
                return ResCode.INSUFFICIENT_STATE;
            }

            // Passes on the basket's CanResetBasketPayments value, the same flag
            // UpdateCommandsDependenciesOnBasket tracks for this command.
            return Arg.CanResetBasketPayments.Value;
        }

        public ICommand CloseBasket { get; private set; }

        private Result OnCloseBasketCanExecute(IBasket Basket)
        {
            // The can-execute handlers below share a pattern: a null basket is logged as a warning
            // and gives INSUFFICIENT_STATE, and otherwise the matching basket flag decides.
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnCloseBasketCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CanCloseBasket.Value;
        }

        private Result CloseBasketProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "CloseBasketProc(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            // Closing is done by the basket itself, and its result goes back to the command.
            return Basket.Close();
        }

        /*__________________________________________________________________________________________*/

        public ICommand PrintNonRequired { get; private set; }

        private Result OnPrintNonRequiredCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintNonRequiredCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CanPrintNonRequiredCheque.Value;
        }

        /// <summary>
        /// The PrintNonRequired command prints through the basket's non-fiscal cheque method.
        /// </summary>
        private Result PrintNonFiscalChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PrintNonFiscalChequeProc(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.PrintNonFiscalCheque();
        }

        public ICommand RepeatCheque { get; private set; }

        private Result OnRepeatChequeCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnRepeatChequeCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CanRepeatCheque.Value;
        }

        private Result RepeatChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "RepeatChequeProc(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            // Repeating a cheque prints a copy of the basket's last required cheque.
            return Basket.PrintLastRequiredChequeCopy();
        }

        public ICommand PrintReceiptCheque { get; private set; }

        private Result OnPrintReceiptCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintReceiptCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CanPrintReceiptCheque.Value;
        }

        private Result PrintReceiptChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PrintReceiptChequeProc(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.PrintReceiptCheque();
        }

        public ICommand PrintOverfillCheque { get; private set; }

        private Result OnPrintOverfillChequeCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintOverfillChequeCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            // Uses GetVal<Result> to convert the overfill flag, unlike the neighbouring handlers
            // that read .Value.
            return Basket.CanPrintOverfillCheque.GetVal<Result>();
        }

        private Result OnPrintOverfillChequeExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintOverfillChequeExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.PrintOverfillCheque();
        }

        public ICommand<Id<CPayMode>> AdditionalPayment { get; private set; }

        public ICommand PrintSaleCheque { get; private set; }

        private Result OnPrintSaleChequeCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintSaleChequeCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CanPrintSaleCheque.Value;
        }

        private Result PrintSaleChequeProc(IBasket Basket)
        {
            // Unlike most handlers here, a null basket is logged at error level and reported as
            // CANT_ARG_NULL.
            if (Basket == null)
            {
                m_Log.Error(LogId.MakePrefix(Basket), "PrintSaleChequeProc() - basket is null");
                return ResCode.CANT_ARG_NULL;
            }

            m_Log.Trace(LogId.MakePrefix(Basket), "Print sale cheque");

            // The sale cheque is the basket's required cheque, so this calls PrintRequiredCheque.
            return Basket.PrintRequiredCheque();
        }

        public ICommand PrintStornoCheque { get; private set; }

        private Result OnPrintStornoChequeCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPrintStornoChequeCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CanPrintStornoCheque.Value;
        }

        private Result PrintStornoChequeProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PrintStornoChequeProc(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            // Prints the storno cheque through the basket and returns its result.
            return Basket.PrintStornoCheque();
        }

        public ICommand<IPurchase> RemovePurchase { get; private set; }

        /// <summary>
        /// Uses SelectedPurchase when the command has no argument, and stores the Basket current at
        /// this moment, so execute removes from that basket.
        /// </summary>
        private PurchaseData GetPurchaseData(IPurchase Arg)
        {
            return new PurchaseData(Basket, Arg ?? SelectedPurchase);
        }

        private Result OnRemovePurchaseCanExecute(PurchaseData Arg)
        {
            // With neither an argument nor a selection there is nothing to remove, so the command
            // is unavailable.
            if (Arg.Purchase == null)
            {
                return ResCode.INSUFFICIENT_STATE;
            }

            // A purchase that cannot be removed gives its own CanRemove value as the reason.
            // Otherwise the result is Ok.
            if (!Arg.Purchase.IsCanRemove)
            {
                return Arg.Purchase.CanRemove.GetVal<Result>();
            }

            return new Result(ResCode.Ok);
        }

        private Result RemovePurchaseProc(PurchaseData PurchaseData)
        {
            if (PurchaseData.Purchase == null)
            {
                return ResCode.INSUFFICIENT_STATE;
            }

            // Removal goes through the basket captured in PurchaseData and uses the purchase's Id.
            return PurchaseData.Basket.RemovePurchase(PurchaseData.Purchase.Id);
        }

        public ICommand PromoteBasket { get; private set; }

        private Result PromoteBasketProc(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "PromoteBasketProc() - Basket is null");
                return ResCode.CANT_ARG_NULL;
            }

            m_Log.Trace(LogId.MakePrefix(Basket), "PromoteBasketProc() - promoting basket");

            // Promoting a legacy basket is done by the basket itself, and its result goes back to
            // the command.
            return Basket.PromoteFromLegacy();
        }

        private Result OnPromoteBasketCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnPromoteBasketCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            // Follows CanPromoteLegacyBasket, the same flag tracked for PromoteBasket in
            // UpdateCommandsDependenciesOnBasket.
            return Basket.CanPromoteLegacyBasket.Value;
        }

        public ICommand TakeBasket { get; private set; }

        private Result OnTakeBasketCanExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                Logs.Warning(m_Log, "OnTakeBasketCanExecute(): Basket == null");
                return ResCode.INSUFFICIENT_STATE;
            }

            return Basket.CanTakeBasket.Value;
        }

        private Result OnTakeBasketExecute(IBasket Basket)
        {
            if (Basket == null)
            {
                m_Log.Warning(LogId.MakePrefix(Basket), "OnTakeBasketExecute() - Basket is null");
                return ResCode.CANT_ARG_NULL;
            }

            m_Log.Trace(LogId.MakePrefix(Basket), "OnTakeBasketExecute() - taking basket");

            // Taking a basket goes through the sales basket manager by basket id rather than
            // through the basket object.
            return m_SalesBasketManager.TakeBasket(Basket.Id);
        }

        /*__________________________________________________________________________________________*/

        public ICommand OpenAdditionalPayModeInfo { get; private set; }

        public ICommand SwitchToLegacyScreen { get; private set; }

        /// <summary>
        /// If legacy method navigate to legacy order creator.
        /// </summary>
        private Result OnSwitchToLegacyScreenExecute()
        {
            // Each log call is guarded by a level check, so no prefix is built when that level is
            // off. A missing basket gives CANT_ARG_NULL.
            if (Basket == null)
            {
                if (Logs.IsWarning(m_Log))
                {
                    m_Log.Warning(LogId.MakePrefix(Basket), "OnSwitchToLegacyScreenExecute() - basket is null");
                }

                return ResCode.CANT_ARG_NULL;
            }

            // A basket that is not legacy opens the general legacy sales window without a pump.
            // Only legacy baskets go on to find their fuel purchase and pump.
            if (!Basket.IsLegacy.GetVal())
            {
                if (Logs.IsTrace(m_Log))
                {
                    m_Log.Trace(LogId.MakePrefix(Basket), "OnSwitchToLegacyScreenExecute() - basket is not legacy, open legacy sales");
                }

                return m_GasKitNavigation.Window.Pos.LegacySales();
            }

            // A legacy basket must hold a legacy fuel purchase. Without one the result is
            // LEGACY_PURCHASE_NOT_FOUND.
            IFuelPurchase legacyPurchase = Basket.GetLegacyPurchase();

            if (legacyPurchase == null)
            {
                if (Logs.IsWarning(m_Log))
                {
                    m_Log.Warning(LogId.MakePrefix(Basket), "OnSwitchToLegacyScreenExecute() - Legacy purchase not found on legacy basket");
                }

                return ResCode.LEGACY_PURCHASE_NOT_FOUND;
            }

            // Looks up the pump by the purchase's pump id. An unknown id gives PUMP_NOT_FOUND.
            // Otherwise the legacy sales window opens for that pump.
            IFuelPump fuelPump = m_FuelPumpsManager.FindItem(legacyPurchase.PumpIdVal.Value);

            if (fuelPump == null)
            {
                if (Logs.IsWarning(m_Log))
                {
                    Logs.Warning(m_Log, "OnSwitchToLegacyScreenExecute() - pump {0} not found", legacyPurchase.PumpIdVal.Value);
                }
                
                return ResCode.PUMP_NOT_FOUND;
            }

            return m_GasKitNavigation.Window.Pos.LegacySales(fuelPump);
        }

        private Result OnOpenAdditionalPayModeInfoExecute()
        {
            // Toggles the additional payment info control, so running it twice leaves the control
            // as it was.
            IsAdditionalPaymentControlOpen = !IsAdditionalPaymentControlOpen;

            return ResCode.Ok;
        }

        /*__________________________________________________________________________________________*/

        public ICommand OpenOnlineChequeParams { get; private set; }
    }
}
