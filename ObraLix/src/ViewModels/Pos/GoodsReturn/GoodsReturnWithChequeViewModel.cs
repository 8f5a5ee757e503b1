/*
 * Presents a return of goods against an existing cheque and drives that return through the basket
 * taken from the screen's cheque. The constructor builds one GoodsReturnDataContext row per
 * purchased item, shows whether any item was already returned, and registers three commands: print
 * the storno cheque, cancel the return by closing the basket, and scan storno additional info. It
 * also registers disposable helpers for printed cheques, the current pay mode and basket
 * notifications. Figures from the original cheque come from the cheque data, while the running
 * return totals come from the basket's ReturnData. When the basket stops being active, the screen
 * navigates back to the goods return screen; that subscription is removed in OnClosing.
 */
namespace ObraLix.ViewModels.Pos.GoodsReturn
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using ObraLix.Localization;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.FiscalReg;
    using ObraLix.Models.Pos.PayMode;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Navigation;
    using ObraLix.Screens.Pos.GoodsReturn;
    using ObraLix.Services.GkStatus;
    using ObraLix.Services.Message;
    using ObraLix.ViewModels.Commands.factories;
    using ObraLix.ViewModels.Helpers;
    using ObraLix.ViewModels.Helpers.impl;
    using ObraLix.ViewModels.Pos.GoodsReturn.Data;
    using ObraLix.ViewModels.Pos.Sales.Basket;
    using LibCsMvvm.Commands;

    public class GoodsReturnWithChequeViewModel : GkViewModelBase
    {
        private readonly ObraLix.Screens.Pos.GoodsReturn.IGoodsReturnWithChequeScreen m_Screen;

        private readonly ObraLix.Screens.Navigation.IGasKitNavigation m_GasKitNavigation;

        private readonly IDispatcherService m_DispatcherService;

        private readonly IGasKitUiSettings m_GasKitUiSettings;

        private readonly ObraLix.Models.Pos.PayMode.IPayModeManager m_PayModeManager;

        private readonly IExecutorWithStatusFactory m_ExecutorWithStatusFactory;

        private readonly IFiscalRegManager m_FiscalRegManager;

        private readonly IUIEnumLocalizator m_UiEnumLocalizator;

        private readonly IShowMessageBox m_ShowMessageBox;

        private readonly ILog m_Log;

        private readonly IChequeData m_ChequeData;

        private readonly ObraLix.Models.Pos.Sales.IBasket m_Basket;

        private readonly BasketChequesProcessingHelper m_BasketChequesProcessingHelper;

        /// <summary>
        /// Holds the pay mode that matches the basket's default pay mode; the item mapper created
        /// in the constructor writes it, and CurrentPayMode exposes it read-only.
        /// </summary>
        private readonly EditableValue<IPayMode> m_CurrentPayMode = new EditableValue<IPayMode>();

        private IBasketNotificationsHandler m_BasketNotificationsHandler;

        public GoodsReturnWithChequeViewModel(
            ObraLix.Screens.Pos.GoodsReturn.IGoodsReturnWithChequeScreen Screen,
            IBackgroundMeasurableEditorWithStatusFactory EditorFactory,
            IGkCommandFactory CommandFactory,
            ObraLix.Screens.Navigation.IGasKitNavigation GasKitNavigation,
            IDispatcherService DispatcherService,
            IGasKitUiSettings GasKitUiSettings,
            ObraLix.Models.Pos.PayMode.IPayModeManager PayModeManager,
            IExecutorWithStatusFactory ExecutorWithStatusFactory,
            IFiscalRegManager FiscalRegManager,
            IUIEnumLocalizator UiEnumLocalizator,
            IShowMessageBox ShowMessageBox,
            IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory,
            ILog Log)
        {
            this.m_Screen = Screen;
            this.m_GasKitNavigation = GasKitNavigation;
            this.m_DispatcherService = DispatcherService;
            this.m_GasKitUiSettings = GasKitUiSettings;
            this.m_PayModeManager = PayModeManager;
            this.m_ExecutorWithStatusFactory = ExecutorWithStatusFactory;
            this.m_FiscalRegManager = FiscalRegManager;
            this.m_UiEnumLocalizator = UiEnumLocalizator;
            this.m_ShowMessageBox = ShowMessageBox;
            this.m_ChequeData = Screen.Cheque;
            // Starts hidden and only the loop below can make it visible; it is set only during
            // construction.
            this.ContainReturns = Visibility.Hidden;

            this.m_Basket = this.m_Screen.Cheque.Basket;
            // Subscribes before anything else so that a basket going inactive sends the user back
            // to goods return; OnClosing undoes this.
            this.m_Basket.IsActive.ValueChanged += this.IsActiveOnValueChanged;

            // Must be assigned before the cheques helper and the notifications handler are
            // created, because both receive this log.
            this.m_Log = CreateLog(Log);

            this.Goods = new ObservableCollection<GoodsReturnDataContext>();
            // Adds one row per purchase, in the order the cheque lists them, and each row gets its
            // own return-count editor.
            foreach (var goodsPurchaseData in Screen.Cheque.Purchases)
            {
                this.Goods.Add(new GoodsReturnDataContext(goodsPurchaseData, EditorFactory));
                if (goodsPurchaseData.AlreadyReturnedQuantity.Value.HasValue)
                {
                    var quantityDouble = goodsPurchaseData.AlreadyReturnedQuantity.Value;
                    // A null quantity never reaches here, and a zero quantity fails the check, so
                    // 0 keeps the flag hidden while 1.5 makes it visible.
                    if (quantityDouble > 0 && quantityDouble.HasValue)
                    {
                        this.ContainReturns = Visibility.Visible;
                    }
                }
            }

            // The data factory captures the basket and its current CanPrintStornoCheque result,
            // and that flag is listed as the command's dependency. Refused attempts are reported
            // with the GoodsReturn_PrintCheque event, and the outcome is shown at Blocking
            // severity.
            RegisterCommand(
                    this.PrintCheque =
                        CommandFactory
                            .CreateAsyncCommand(
                                () => new PrintChequeData(this.m_ChequeData.Basket),
                                this.OnPrintChequeExecute,
                                "PrintCheque")
                            .CanExecute(
                                this.OnPrintChequeCanExecute,
                                (data, result) => this.OnForbiddenCommandExecuteWithParam(data, result, GkEvents.GoodsReturn_PrintCheque),
                                Depends().On(this.m_ChequeData.Basket.CanPrintStornoCheque))
                            .WithStatus(
                                Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsReturn_PrintCheque, Result))
                            .Build());

            // Cancelling the return closes the basket and depends on CanCloseBasket. The refusal
            // event is GoodsReturn_CancelReturnWithoutCheque, while the status event is
            // GoodsReturn_CancelReturn at Background severity.
            RegisterCommand(
                this.CancelReturn =
                    CommandFactory
                        .CreateAsyncCommand(
                            this.ReturnWithoutChequeDataFactory,
                            this.OnCancelReturnExecute,
                            "CancelReturnWithoutCheque")
                        .CanExecute(
                            this.OnCancelReturnCanExecute,
                            (data, result) => this.OnForbiddenCommandExecuteWithParam(data, result, GkEvents.GoodsReturn_CancelReturnWithoutCheque),
                            Depends().On(this.m_Basket.CanCloseBasket))
                        .WithStatus(
                                Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GoodsReturn_CancelReturn, Result))
                        .Build());

            // Scanning the storno additional info depends on the basket's CanScanStornoAddInfo
            // flag, and its status is shown at Blocking severity.
            RegisterCommand(
                this.ScanStornoAddInfo =
                    CommandFactory
                        .CreateAsyncCommand(
                            () => new ScanStornoAddInfoData(this.m_Basket),
                            this.OnStornoAddInfoExecute,
                            "ScanStornoAddInfo")
                        .CanExecute(
                            this.OnStornoAddInfoCanExecute,
                            (data, result) => this.OnForbiddenCommandExecuteWithParam(data, result, GkEvents.GoodsReturn_StornoAddInfo),
                            Depends().On(this.m_Basket.CanScanStornoAddInfo))
                        .WithStatus(
                                Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.GoodsReturn_StornoAddInfo, Result))
                        .Build());

            // Works on the basket's list of printed cheques with a log from DuplicateAdd, and is
            // disposed together with this view model.
            RegisterDisposable(this.m_BasketChequesProcessingHelper = new BasketChequesProcessingHelper(
                                                                                                m_Basket,
                                                                                                m_Basket.ReturnData.PrintedCheques,
                                                                                                m_ExecutorWithStatusFactory,
                                                                                                m_FiscalRegManager,
                                                                                                m_UiEnumLocalizator,
                                                                                                m_ShowMessageBox,
                                                                                                m_Log.DuplicateAdd("BasketChequesProcessingHelper")));

            // Resolves the basket's default pay mode through the pay mode manager into
            // m_CurrentPayMode, using NullPayMode.Instance as the fallback value.
            RegisterDisposable(
                new ItemsCollectionBasedItemMapper<IPayMode, CPayMode>(
                    this.m_Basket.DefaultPayMode,
                    NullPayMode.Instance,
                    PayMode => this.m_CurrentPayMode.Value = PayMode,
                    m_PayModeManager));
            // Built from the Basket property, and UpdateNotificationPresentation is called once
            // right away so notifications show as soon as the screen opens.
            this.m_BasketNotificationsHandler = BasketNotificationsHandlerFactory.Create(Basket, m_Log);
            RegisterDisposable(this.m_BasketNotificationsHandler);
            this.m_BasketNotificationsHandler.UpdateNotificationPresentation();
        }

        public IBasket Basket => this.m_ChequeData.Basket;

        public IValue<IPayMode> CurrentPayMode => this.m_CurrentPayMode;

        public Id<CCheque> DocNum => this.m_ChequeData.ChequeId;

        public IValue<System.DateTime?> DateTime => this.m_ChequeData.DateTime;

        public IValue<string> PayModeName => this.m_ChequeData.PayModeName;

        /// <summary>
        /// Return totals are read from the basket's ReturnData, so they follow the quantities
        /// chosen for return rather than the original cheque.
        /// </summary>
        public ISum TotalChequeSum => this.m_Basket.ReturnData.TotalRealSum;

        public ISum TotalDiscount => this.m_Basket.ReturnData.TotalDiscount;

        public IValue<string> CardNumber => this.m_ChequeData.CardNumber;

        public ISum DiscountSum => this.m_ChequeData.DiscountSum;

        public IBonus Bonuses => this.m_ChequeData.Bonuses;

        public ISum BonusesSum => this.m_ChequeData.BonusesSum;

        public ISum CashSum => this.m_ChequeData.CashSum;

        public ISum NonCashSum => this.m_ChequeData.NonCashSum;

        public IValue<string> ReturnChequeScreenHint => this.m_GasKitUiSettings.ReturnChequeScreenHint;

        public IValue<bool> IsBasketActive => this.m_Basket.IsActive;

        public IValue<string> StornoAddInfo => this.m_Basket.ReturnData.StornoAddInfo;

        public IValue<bool> IsNeedStornoAddInfo => this.m_Basket.IsNeedStornoAddInfo;

        public ObservableCollection<GoodsReturnDataContext> Goods { get; private set; }

        public Visibility ContainReturns { get; private set; }

        public ICommand PrintCheque { get; private set; }

        public ICommand CancelReturn { get; private set; }

        public ICommand ScanStornoAddInfo { get; private set; }

        /// <summary>
        /// A missing basket yields MustNotBeNull; otherwise the result is the CanPrintStorno value
        /// captured when the command data was built.
        /// </summary>
        private Result OnPrintChequeCanExecute(PrintChequeData PrintChequeData)
        {
            if (PrintChequeData.Basket == null)
            {
                return (Result)ResCode.MustNotBeNull;
            }

            return PrintChequeData.CanPrintStorno;
        }

        /// <summary>
        /// Prints through the cheque data's basket and ignores the data argument.
        /// </summary>
        private Result OnPrintChequeExecute(PrintChequeData PrintChequeData) => this.m_ChequeData.Basket.PrintStornoCheque();

        /// <summary>
        /// Captures the basket together with the return-data state mode value at the moment the
        /// command asks for its data.
        /// </summary>
        private ReturnWithoutChequeData ReturnWithoutChequeDataFactory() =>
            new ReturnWithoutChequeData(this.m_Basket, this.m_Basket.ReturnData.GoodsReturnDataStateMode.Value);

        /// <summary>
        /// If closing sets IsActive to false, IsActiveOnValueChanged then navigates away from this
        /// screen.
        /// </summary>
        private Result OnCancelReturnExecute(ReturnWithoutChequeData Arg)
        {
            if (Arg.Basket == null)
            {
                return (Result)ResCode.MustNotBeNull;
            }

            return Arg.Basket.Close();
        }

        /// <summary>
        /// Unlike the print check, this reads the current CanCloseBasket value rather than a
        /// captured one.
        /// </summary>
        private Result OnCancelReturnCanExecute(ReturnWithoutChequeData Arg)
        {
            if (Arg.Basket == null)
            {
                return (Result)ResCode.MustNotBeNull;
            }

            return Arg.Basket.CanCloseBasket.Value;
        }

        /// <summary>
        /// Returns the scan permission stored in the command data when it was built.
        /// </summary>
        private Result OnStornoAddInfoCanExecute(ScanStornoAddInfoData Data) => Data.CanStornoAddInfo;

        private Result OnStornoAddInfoExecute(ScanStornoAddInfoData Data) => Data.Basket.ScanStornoAddInfo();

        /// <summary>
        /// Only a change to false triggers navigation; a change to true is ignored.
        /// </summary>
        private void IsActiveOnValueChanged(object Sender, EventArgs Args)
        {
            if (!this.m_Basket.IsActive.Value)
            {
                this.m_GasKitNavigation.Window.Pos.GoodsReturn();
            }
        }

        /// <summary>
        /// The handler is removed before base closing so that a later change on the basket cannot
        /// navigate from a screen that is already closed.
        /// </summary>
        protected override void OnClosing()
        {
            this.m_Basket.IsActive.ValueChanged -= this.IsActiveOnValueChanged;
            base.OnClosing();
        }
    }

    /// <summary>
    /// Command data for printing, frozen when it is built: it holds the basket and whether a storno
    /// cheque could be printed at that moment.
    /// </summary>
    public struct PrintChequeData
    {
        public PrintChequeData(IBasket Basket) : this()
        {
            this.Basket = Basket;
            // Reads the flag's Value right away, so later changes to the flag do not update this
            // copy.
            this.CanPrintStorno = Basket.CanPrintStornoCheque.Value;
        }

        public IBasket Basket { get; private set; }

        public Result CanPrintStorno { get; private set; }
    }

    /// <summary>
    /// One row of the return grid: it passes the purchase's figures through and adds an editor for
    /// the quantity to return.
    /// </summary>
    public class GoodsReturnDataContext : ObservableObjectBase
    {
        private readonly IGoodsPurchaseData m_PurchaseData;

        public GoodsReturnDataContext(IGoodsPurchaseData PurchaseData, IBackgroundMeasurableEditorWithStatusFactory EditorFactory)
        {
            this.m_PurchaseData = PurchaseData;

            // The editor shows ExpectedOrderAmount and writes through SetReturnCount, so
            // ReturnCount and ReturnSum reflect each edit through the purchase data. Results are
            // reported at Background severity as GoodsReturn_SetReturnAmount.
            this.ReturnCountEditor = EditorFactory.Create(
                this.m_PurchaseData.ExpectedOrderAmount, 
                this.m_PurchaseData.SetReturnCount,
                Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GoodsReturn_SetReturnAmount, Result), 
                "ReturnCountEditor");
        }

        /// <summary>
        /// Identity and original order figures come straight from the purchase data and are never
        /// modified by this row.
        /// </summary>
        public Id<CGoods> GoodsId => this.m_PurchaseData.GoodsId;

        public string GoodsName => this.m_PurchaseData.GoodsName;

        public IQuantity OrderAmount => this.m_PurchaseData.OrderAmount;

        public IPrice OrderBasePrice => this.m_PurchaseData.OrderBasePrice;

        public ISum OrderBaseSumMoney => this.m_PurchaseData.OrderBaseSumMoney;


        /// <summary>Сколько возвратить</summary>
        public IQuantity ReturnCount => this.m_PurchaseData.ExpectedOrderAmount;

        /// <summary> Сумма возврата </summary>
        public ISum ReturnSum => this.m_PurchaseData.ReturnSum;

        /// <summary>
        /// The same value the view model checks when deciding whether to show ContainReturns.
        /// </summary>
        public IQuantity AlreadyReturnedQuantity => this.m_PurchaseData.AlreadyReturnedQuantity;

        public CoreCs.Units.common.v2.Editor.concrete.IQuantityEditor ReturnCountEditor { get; private set; }
    }
}
