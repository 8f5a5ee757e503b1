/*
 * Builds and refreshes the list of extra basket actions shown in a popup: non-fiscal, repeat,
 * overfill and receipt cheques, closing, reopening and discarding a correction, opening the cash
 * drawer, and dialogs for cheque and customer parameters. Each time the popup opens, the handler
 * re-reads the current basket from the payment income context manager, clears AdditionalCommands,
 * and refills it. Payment-type commands from AdditionalPaymentCommandsHelper come first, then one
 * wrapper per basket action. Each wrapper pairs an execute and a can-execute method from this
 * class with the basket value it depends on, so availability is re-checked when that value
 * changes. Some actions are added only when this workplace's fiscal register supports them or the
 * regional licence matches. Closing the popup clears the exposed command properties before the
 * base class runs its own close logic.
 */
using System;
using System.Linq;

using Catel;
using CoreCli.Log;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;
using CoreCli;
using LibCsMvvm.Commands;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Helpers;

using CoreCs.MethodExt;
using VelveTo;
using ObraLix.Models.Pos.Sales;

using ObraLix.ViewModels.Pos.AdditionalCommands;
using ObraLix.Services.GkStatus;
using System.Collections.Generic;

namespace ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands
{
    ///////////////////////////////////////////////////////////////////////////////
    ///
    /// \class AdditionalBasketCommandsViewModel
    /// 
    /// \brief  Модель представления для команд корзины:                                                              а)печать нефиск. чека; 
    ///                     b)возврат меню платежей(доход, приход); c)открытие денежного ящика; d)печать копии чека;
    ///                 e) закрытия корзины (принудительное закрытие чека)
    /// 
    ///                
    ///
    ///////////////////////////////////////////////////////////////////////////////

    public class AdditionalBasketCommandsViewModel : AdditionalCommandsViewModelBase
    {
        /// <summary>
        /// Identifiers passed as the Name of the wrapper built for each action in
        /// InitAdditionalCommands; the separate Tag strings passed beside them name the command and
        /// its executor.
        /// </summary>
        public static String NonFiscalChequeName = "NonFiscalCheque";
        public static String OverfillChequeName = "OverfillCheque";
        public static String ReceiptChequeName = "ReceiptCheque";
        public static String CloseBasketName = "CloseBasket";
        public static String OpenBoxName = "OpenBox";
        public static String OnlineChequeParamsName = "OnlineChequeParams";
        public static String OpenGoodsReturnName = "OpenGoodsReturn";
        public static String ReopenBasketName = "ReopenBasket";
        public static String DiscardBasketCorrectionName = "DiscardBasketCorrection";
        public static String CustomerOfdParamsName = "CustomerOfdParams";
        public static String UzbekCardTypeName = "UzbekCardType";
        public static String RepeatChequeName = "RepeatCheque";

        /// <summary>
        /// Collaborators are held for the view model's lifetime because the command list is rebuilt
        /// from them on every popup open, not once in the constructor.
        /// </summary>
        private readonly IExecutorWithStatusFactory m_ExecutorFactory;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly IGasKitInfo m_GasKitInfo;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGkCommandFactory m_GkCommandFactory;
        /// <summary>
        /// Kept so OnPopupOpened can re-read the basket that is current at open time instead of
        /// relying on the one seen at construction.
        /// </summary>
        private readonly IPaymentIncomeContextManager m_PaymentIncomeContextManager;
        private readonly ILog m_Log;

        /// <summary>
        /// Stores the services and subscribes to PopupOpened; no commands exist until the popup is
        /// first opened.
        /// </summary>
        public AdditionalBasketCommandsViewModel(IPaymentIncomeContextManager PaymentIncomeContextManager,
                                                 IPayModeManager PayModeManager,
                                                 IFiscalRegManager FiscalRegManager,
                                                 IGasKitNavigation GasKitNavigation,
                                                 IGasKitUiSettings GasKitUiSettings,
                                                 IGasKitInfo GasKitInfo,
                                                 IDispatcherService DispatcherService,
                                                 IGkCommandFactory GkCommandFactory,
                                                 IExecutorWithStatusFactory ExecutorFactory,
                                                 ILog Log)
            : base(GkCommandFactory, Log)
        {
            // This argument is checked because its Basket is read two lines below; the other
            // services are stored as given.
            Argument.IsNotNull("PaymentIncomeContextManager", PaymentIncomeContextManager);
            // The log is obtained through the base class's CreateLog rather than stored directly,
            // so messages from this class go through whatever logger that returns.
            m_Log = CreateLog(Log);

            // Initial basket reference; OnPopupOpened replaces it before any command is built, so
            // the command wrappers depend on the basket read at open time.
            Basket = PaymentIncomeContextManager.Basket;
            m_ExecutorFactory = ExecutorFactory;
            m_PayModeManager = PayModeManager;
            m_FiscalRegManager = FiscalRegManager;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitUiSettings = GasKitUiSettings;
            m_GasKitInfo = GasKitInfo;
            m_DispatcherService = DispatcherService;
            m_GkCommandFactory = GkCommandFactory;
            m_PaymentIncomeContextManager = PaymentIncomeContextManager;

            // All command construction is driven from this event, so every open produces a fresh
            // set of wrappers bound to the current basket.
            PopupOpened += OnPopupOpened;
        }

        //////////////////////////////////////////////////////////////////////////

        #region Basket Property

        public IBasket Basket { get; set; }

        #endregion

        #region Команды

        #region PrintNonFiscalCheque Command

        /// <summary>
        /// Gets the PrintNonFiscalCheque command.
        /// </summary>        
        public ICommand PrintNonFiscalCheque { get; private set; }
        
        /// <summary>
        /// Availability comes from the basket's CanPrintNonRequiredCheque value, the same value the
        /// wrapper depends on, so a change to it triggers a re-check.
        /// </summary>
        private CoreCli.Result OnNonFiscalChequeCanExecute()
        {
            return Basket.CanPrintNonRequiredCheque.GetVal();
        }

        /// <summary>
        /// The returned Result is wrapped by BasketAdditionalCommand and reported as a Blocking
        /// message for Basket_PrintNonFiscalCheque.
        /// </summary>
        private CoreCli.Result OnNonFiscalChequeExecute()
        {
            Result Res = Basket.PrintNonFiscalCheque();
            return Res;
        }

        #endregion

        #region RepeatCheque Command

        /// <summary>
        /// Stays unassigned on an open where there is no bound fiscal register or where that
        /// register does not support repeat cheques.
        /// </summary>
        public ICommand RepeatCheque { get; private set; }

        private CoreCli.Result OnRepeatChequeCanExecute()
        {
            return Basket.CanRepeatCheque.GetVal();
        }

        /// <summary>
        /// Prints a copy of the last required cheque; the basket decides which cheque that is.
        /// </summary>
        private CoreCli.Result OnRepeatChequeExecute()
        {
            Result Res = Basket.PrintLastRequiredChequeCopy();
  
            return Res;
        }

        #endregion

        #region PrintOverfillCheque Command

        /// <summary>
        /// Assigned on every open; gated by the basket's CanPrintOverfillCheque value.
        /// </summary>
        public ICommand PrintOverfillCheque { get; private set; }

        private CoreCli.Result OnOverfillChequeCanExecute()
        {
            return Basket.CanPrintOverfillCheque.GetVal();
        }

        /// <summary>
        /// Delegates to the basket; the result is shown as a Blocking message for
        /// Basket_PrintOverfillCheque.
        /// </summary>
        private CoreCli.Result OnOverfillChequeExecute()
        {
            Result Res = Basket.PrintOverfillCheque();
            return Res;
        }

        #endregion

        #region PrintReceiptCheque Command

        /// <summary>
        /// Assigned on every open; gated by the basket's CanPrintReceiptCheque value.
        /// </summary>
        public ICommand PrintReceiptCheque { get; private set; }

        private CoreCli.Result OnReceiptChequeCanExecute()
        {
            return Basket.CanPrintReceiptCheque.GetVal();
        }

        /// <summary>
        /// Delegates to the basket; the result is reported under Basket_PrintReceiptCheque.
        /// </summary>
        private CoreCli.Result OnReceiptChequeExecute()
        {
            Result Res = Basket.PrintReceiptCheque();
            return Res;
        }

        #endregion

        #region AdditionalPaymentCommand Command

        /// <summary>
        /// Дополнительные виды платежей (приход/расход/обмен)
        /// </summary>
        public ICommand<Id<CPayMode>> AdditionalPayment { get; private set; }

        #endregion

        #region OnlineChequeParams Command


        /// <summary>
        /// Opens a modal dialog for the current basket instead of acting on the basket directly.
        /// </summary>
        public ICommand OnlineChequeParams { get; private set; }

        /// <summary>
        /// The dialog is queued through the dispatcher's BeginInvoke, so this returns
        /// CommandExecuted before the dialog is shown; the result says nothing about what the user
        /// does in the dialog.
        /// </summary>
        private CoreCli.Result OnOnlineChequeParamsExecute()
        {
            m_DispatcherService.BeginInvoke(
                () =>
                {
                    // Basket is read when the queued delegate runs, not when the command fires, so
                    // a reopen in between would pass the newer basket.
                    m_GasKitNavigation.Modal.Pos.OnlineChequeParams(Basket);
                }
            );

            return ResCode.CommandExecuted;
        }

        /// <summary>
        /// The online-parameters, card-type and customer-parameters dialogs all share the
        /// CanPrintSaleCheque gate, so all three are available exactly when a sale cheque could be
        /// printed.
        /// </summary>
        private CoreCli.Result OnOnlineChequeParamsCanExecute()

        {
          return Basket.CanPrintSaleCheque.Value;
        }

        #endregion

        #region UzbekCardType Command


        /// <summary>
        /// Assigned only on opens where the licence regional value equals the Uzbekistan value;
        /// otherwise it keeps its previous value.
        /// </summary>
        public ICommand UzbekCardType { get; private set; }

        private CoreCli.Result OnUzbekCardTypeExecute()
        {
            // Dispatched like the other dialog commands, so CommandExecuted is returned
            // immediately.
            m_DispatcherService.BeginInvoke(
                () =>
                {
                    m_GasKitNavigation.Modal.Pos.UzbekCardType(Basket);
                }
            );

            return ResCode.CommandExecuted;
        }

        private CoreCli.Result OnUzbekCardTypeCanExecute()

        {
            return Basket.CanPrintSaleCheque.Value;
        }

        #endregion

        #region CustomerOfdParams Command

        /// <summary>
        /// Opens the customer parameters dialog for the basket; assigned on every open.
        /// </summary>
        public ICommand CustomerOfdParams { get; private set; }

        private CoreCli.Result OnCustomerOfdParamsExecute()
        {
            // Queued on the dispatcher; the command returns before the dialog appears.
            m_DispatcherService.BeginInvoke(
                () =>
                {
                    m_GasKitNavigation.Modal.Pos.CustomerOfdParams(Basket);
                });

            return ResCode.CommandExecuted;
        }

        private CoreCli.Result OnCustomerOfdParamsCanExecute()

        {
            return Basket.CanPrintSaleCheque.Value;
        }

        #endregion

        #region ReopenBasket Command

        /// <summary>
        /// Reopens the basket; gated by the basket's CanReopenBasket value.
        /// </summary>
        public ICommand ReopenBasket { get; private set; }

        private CoreCli.Result OnReopenBasketChequeExecute()
        {
            // The basket's own Result is returned unchanged, so a refusal from the basket surfaces
            // as the command's result.
            return Basket.ReopenBasket();
        }

        private CoreCli.Result OnReopenBasketChequeCanExecute()
        {
            return Basket.CanReopenBasket.Value;
        }

        #endregion

        #region DiscardBasketCorrection Command

        /// <summary>
        /// Discards a correction made to the basket; gated by CanDiscardCorrection.
        /// </summary>
        public ICommand DiscardBasketCorrection { get; private set; }

        private CoreCli.Result OnDiscardBasketCorrectionExecute()
        {
            // Returns the basket's Result directly, like ReopenBasket.
            return Basket.DiscardBasketCorrection();
        }

        private CoreCli.Result OnDiscardBasketCorrectionCanExecute()
        {
            return Basket.CanDiscardCorrection.Value;
        }

        #endregion

        #endregion

        #region Методы OnPopupOpened / OnPopupClosed

        /// <summary>
        /// Rebuild order matters: the basket is refreshed first because every wrapper built next
        /// captures Basket values in its dependencies.
        /// </summary>
        private void OnPopupOpened(Object Sender, EventArgs EventArgs)
        {
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "OnPopupOpened() - id:{0}, IsClosed:{1}", UniqueIdentifier, IsClosed);

            // Without this re-read, commands would stay bound to the basket from the previous open
            // or from construction.
            Basket = m_PaymentIncomeContextManager.Basket;

            // Cleared before refilling; otherwise each open would append another full set of
            // wrappers to the list.
            AdditionalCommands.Clear();

            InitAdditionalCommands();

            // Selection is advanced with Next starting from the wrapper that was current before
            // the rebuild, over the freshly filled list.
            CurrentCommandWrapper = AdditionalCommands.Next(CurrentCommandWrapper);
        }

        /// <summary>
        /// Drops the exposed command properties so the bindings stop pointing at wrappers from the
        /// closed popup; the base handler runs last.
        /// </summary>
        protected override void OnPopupClosed()
        {
            //Команды
            PrintNonFiscalCheque = null;
            RepeatCheque= null;
            PrintOverfillCheque = null;
            PrintReceiptCheque = null;
            AdditionalPayment = null;
            OnlineChequeParams = null;
            CustomerOfdParams = null;
            UzbekCardType = null;
            ReopenBasket = null;

            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "OnPopupClosed() - {0}", UniqueIdentifier);

            // Called after the properties are cleared so the base close logic runs on an already
            // detached set.
            base.OnPopupClosed();
        }
        #endregion

        /// <summary>
        /// Fills AdditionalCommands in a fixed order that sets the order shown: payment-type
        /// commands, non-fiscal, repeat if supported, overfill, receipt, close, open drawer if
        /// supported, online parameters, card type if licensed, customer parameters, reopen,
        /// discard correction. The fiscal register used for the support checks is the first one
        /// whose IsMyWorkPlaceExplicitBinding is true; if none matches, it is null and both
        /// register-dependent commands are skipped.
        /// </summary>
        private void InitAdditionalCommands()
        {
            //Определяем регистратор
            var FiscalReg = m_FiscalRegManager.Items.FirstOrDefault(Reg => Reg.IsMyWorkPlaceExplicitBinding.Value == true);

            //Pаботаем с дополнительными ПВУ
            var AdditionalPaymentHelper = new AdditionalPaymentCommandsHelper(
                                                                                        m_PaymentIncomeContextManager,
                                                                                        m_PayModeManager,
                                                                                        m_GasKitUiSettings,
                                                                                        m_GkCommandFactory,
                                                                                        m_ExecutorFactory,
                                                                                        m_Log);

            // Payment-type wrappers are added before any basket command, so they lead the list.
            AdditionalPaymentHelper.AdditionalCommands.ForEach(AddAdditionalCommandWrapper);

            // The helper's AdditionalPayment command is exposed and registered here; the helper
            // owns its execute logic.
            RegisterCommand(AdditionalPayment = AdditionalPaymentHelper.AdditionalPayment);

            // Wrapper is reused for each action; each wrapper is added to the list before the
            // variable is overwritten.
            AdditionalCommandWrapper Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.NonFiscalCheque,
                                                        GkEvents.Basket_PrintNonFiscalCheque,
                                                        OnNonFiscalChequeExecute,
                                                        OnNonFiscalChequeCanExecute,
                                                        this.Depends().On(Basket.CanPrintNonRequiredCheque),
                                                        m_GkCommandFactory,
                                                        m_ExecutorFactory,
                                                        NonFiscalChequeName,
                                                        "NonFiscalCheque");
            // Assigning inside RegisterCommand both exposes the command for binding and registers
            // it with the base class.
            RegisterCommand(PrintNonFiscalCheque = Wrapper.Command);

            AddAdditionalCommandWrapper(Wrapper);

            // Both conditions are needed: with no bound register the support flag cannot be read,
            // and a register without repeat support gets no button.
            if (FiscalReg != null && FiscalReg.IsRepeatChequeSupported.GetVal())
            {
                Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.RepeatCheque,
                                                        GkEvents.Basket_RepeatCheque,
                                                        OnRepeatChequeExecute,
                                                        OnRepeatChequeCanExecute,
                                                        this.Depends().On(Basket.CanRepeatCheque),
                                                        m_GkCommandFactory,
                                                        m_ExecutorFactory,
                                                        RepeatChequeName,
                                                        "RepeatCheque");
                RegisterCommand(RepeatCheque = Wrapper.Command);

                AddAdditionalCommandWrapper(Wrapper);
            }

            // Overfill cheque command, always added; it depends on CanPrintOverfillCheque.
            Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.OverfillCheque,
                                                            GkEvents.Basket_PrintOverfillCheque,
                                                            OnOverfillChequeExecute,
                                                            OnOverfillChequeCanExecute,
                                                            this.Depends().On(Basket.CanPrintOverfillCheque),
                                                            m_GkCommandFactory,
                                                            m_ExecutorFactory,
                                                            OverfillChequeName,
                                                            "OverfillCheque"); 
            RegisterCommand(PrintOverfillCheque = Wrapper.Command);

            AddAdditionalCommandWrapper(Wrapper);

            // Receipt cheque command, always added; it depends on CanPrintReceiptCheque.
            Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.ReceiptCheque,
                                                            GkEvents.Basket_PrintReceiptCheque,
                                                            OnReceiptChequeExecute,
                                                            OnReceiptChequeCanExecute,
                                                            this.Depends().On(Basket.CanPrintReceiptCheque),
                                                            m_GkCommandFactory,
                                                            m_ExecutorFactory,
                                                            ReceiptChequeName,
                                                            "ReceiptCheque");
            RegisterCommand(PrintReceiptCheque = Wrapper.Command);

            AddAdditionalCommandWrapper(Wrapper);

            // The close command gets no public property and is not passed to RegisterCommand here;
            // it is reachable only through the AdditionalCommands list.
            Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.CloseBasket,
                                                            GkEvents.Basket_Close,
                                                            OnCloseBasketChequeExecute,
                                                            OnCloseBasketChequeCanExecute,
                                                            this.Depends().On(Basket.CanCloseBasket),
                                                            m_GkCommandFactory,
                                                            m_ExecutorFactory,
                                                            CloseBasketName,
                                                            "CloseBasket");

            AddAdditionalCommandWrapper(Wrapper);

            // The drawer command is added only for a bound register that supports it; at execution
            // the command looks up the register again rather than using this one.
            if (FiscalReg != null && FiscalReg.IsOpenBoxSupported.GetVal())
            {
                // Receives the manager rather than the register and gets a log derived via
                // DuplicateAdd with its own name.
                Wrapper = new OpenBoxAdditionalCommand(m_FiscalRegManager,
                                                Basket,
                                                m_GkCommandFactory,
                                                m_ExecutorFactory,
                                                OpenBoxName,
                                                m_Log.DuplicateAdd("OpenMoneyBoxAdditionalCommand"));

                AddAdditionalCommandWrapper(Wrapper);
            }

            // Online cheque parameters dialog, always added and gated by CanPrintSaleCheque.
            Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.OnlineChequeParams,
                                                GkEvents.Basket_OnlineChequeParams,
                                                OnOnlineChequeParamsExecute,
                                                OnOnlineChequeParamsCanExecute,
                                                this.Depends().On(Basket.CanPrintSaleCheque),
                                                m_GkCommandFactory,
                                                m_ExecutorFactory,
                                                OnlineChequeParamsName,
                                                "OnlineChequeParams");

            RegisterCommand(OnlineChequeParams = Wrapper.Command);

            AddAdditionalCommandWrapper(Wrapper);

            // The card-type dialog is offered only when the licence's regional value equals the
            // Uzbekistan value exactly; any other value, including an unset one, skips it.
            var licenseRegional = m_GasKitInfo.GetLicenceRegional;
            var isRegionALicenseValid = licenseRegional == global::VelveTo.GasKitInfo.TLicenceRegional.LicenceRegional_Uzbekistan;

            if (isRegionALicenseValid)
            {
                Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.UzbekCardType,
                                                    GkEvents.Basket_UzbekCardType,
                                                    OnUzbekCardTypeExecute,
                                                    OnUzbekCardTypeCanExecute,
                                                    this.Depends().On(Basket.CanPrintSaleCheque),
                                                    m_GkCommandFactory,
                                                    m_ExecutorFactory,
                                                    UzbekCardTypeName,
                                                    "UzbekCardType");

                RegisterCommand(UzbekCardType = Wrapper.Command);

                AddAdditionalCommandWrapper(Wrapper);
            }
            // Customer parameters dialog, added on every open regardless of licence.
            Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.CustomerOfdParams,
                                                    GkEvents.Basket_CustomerOfdParams,
                                                    OnCustomerOfdParamsExecute,
                                                    OnCustomerOfdParamsCanExecute,
                                                    this.Depends().On(Basket.CanPrintSaleCheque),
                                                    m_GkCommandFactory,
                                                    m_ExecutorFactory,
                                                    CustomerOfdParamsName,
                                                    "CustomerOfdParams");

            RegisterCommand(CustomerOfdParams = Wrapper.Command);

            AddAdditionalCommandWrapper(Wrapper);

            // Reopen command, added on every open and dependent on CanReopenBasket.
            Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.ReopenBasket,
                                                    GkEvents.Basket_Reopen,
                                                    OnReopenBasketChequeExecute,
                                                    OnReopenBasketChequeCanExecute,
                                                    this.Depends().On(Basket.CanReopenBasket),
                                                    m_GkCommandFactory,
                                                    m_ExecutorFactory,
                                                    ReopenBasketName,
                                                    "ReopenBasket");

            RegisterCommand(ReopenBasket = Wrapper.Command);

            AddAdditionalCommandWrapper(Wrapper);

            // Discard-correction command, added last, so it closes the list.
            Wrapper = new BasketAdditionalCommand(AdditionalCommandTypes.DiscardBasketCorrection,
                                                    GkEvents.Basket_DiscardCorrection,
                                                    OnDiscardBasketCorrectionExecute,
                                                    OnDiscardBasketCorrectionCanExecute,
                                                    this.Depends().On(Basket.CanDiscardCorrection),
                                                    m_GkCommandFactory,
                                                    m_ExecutorFactory,
                                                    DiscardBasketCorrectionName,
                                                    "DiscardbasketCorrection");

            RegisterCommand(DiscardBasketCorrection = Wrapper.Command);

            AddAdditionalCommandWrapper(Wrapper);
        }

        /// <summary>
        /// Close availability is read from the basket's CanCloseBasket value, which the close
        /// wrapper also depends on.
        /// </summary>
        private CoreCli.Result OnCloseBasketChequeCanExecute()
        {
            return Basket.CanCloseBasket.Value;
        }

        /// <summary>
        /// The basket's close result is passed back unchanged for the wrapper to report under
        /// Basket_Close.
        /// </summary>
        private CoreCli.Result OnCloseBasketChequeExecute()
        {
            Result Res = Basket.Close();
  
            return Res;
        }
    }
}
