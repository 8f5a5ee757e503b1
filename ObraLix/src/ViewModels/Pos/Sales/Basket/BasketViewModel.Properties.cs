/*
 * Holds the bindable state of the sales basket screen and builds the view model that exposes it.
 * Most properties read and write through Catel's GetValue/SetValue with a registered property key,
 * so setting them notifies the view; a few use plain fields with a manual RaisePropertyChanged
 * call, and some forward values owned by helper objects. The constructor checks and stores its
 * dependencies, subscribes to the screen-opened event, creates the fuel purchase executor, the
 * payment income manager and the commands, then maps the pumps collection to order creators. The
 * three modal commands post their dialog opening to the dispatcher and share one availability rule
 * taken from the basket's sale cheque state.
 */
using System;
using System.Collections.ObjectModel;
using Catel;
using Catel.MVVM;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.SalesManager;
using ObraLix.Localization;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using ObraLix.ViewModels.Pos.Sales.OrderCreator;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	public partial class BasketViewModel : GkViewModelBase, IBasketViewModel
	{
		#region Online Cheque Params

		/// <summary>
		/// Returns success as soon as the dialog opening has been handed to the dispatcher, before
		/// the dialog is shown or closed, so the result says nothing about what the user does
		/// there.
		/// </summary>
		private Result OnOnlineChequeParamsExecute()
		{
			m_DispatcherService.BeginInvoke(
			                                () =>
			                                	{
			                                		// Basket is read when the posted action runs, not
			                                		// when the command executed, so if the basket is
			                                		// replaced in between, the dialog gets the newer
			                                		// one.
			                                		m_GasKitNavigation.Modal.Pos.OnlineChequeParams(Basket);
			                                	});

			return ResCode.Success;
		}

		/// <summary>
		/// The online cheque parameters are offered only while the basket's own sale cheque
		/// printing check passes; its Result is returned as is, failure reason included.
		/// </summary>
		private Result OnOnlineChequeParamsCanExecute()
		{
			return Basket.CanPrintSaleCheque.Value;
		}

		#endregion

	    #region Customer Ofd Params Command
	    /// <summary>
	    /// The private setter means only this class assigns the command; the view can only bind to
	    /// it.
	    /// </summary>
	    public ICommand OpenCustomerOfdParams { get; private set; }

	    /// <summary>
	    /// Same pattern as the online cheque parameters command: the dialog is opened later on the
	    /// dispatcher, and success is returned immediately.
	    /// </summary>
	    private Result OnCustomerOfdParamsExecute()
	    {
            m_DispatcherService.BeginInvoke(
                                            () =>
                                            {
                                                m_GasKitNavigation.Modal.Pos.CustomerOfdParams(Basket);
                                            });

            return ResCode.Success;
	    }

	    /// <summary>
	    /// Uses the same basket sale cheque check as the other two dialog commands, so all three
	    /// become available and unavailable together.
	    /// </summary>
	    private Result OnCustomerOfdParamsCanExecute()
	    {
	        return Basket.CanPrintSaleCheque.Value;
	    }
	    #endregion
        
        #region Uzbek Card TYpe Command

        /// <summary>
        /// Assigned only inside this class; the view binds to it.
        /// </summary>
        public ICommand OpenUzbekCardType { get; private set; }

        /// <summary>
        /// Follows the same posting pattern as the other two dialog commands; the dialog receives
        /// whichever Basket is current when the posted action runs.
        /// </summary>
        private Result OnUzbekCardTypeExecute()
        {
            m_DispatcherService.BeginInvoke(
                                            () =>
                                            {
                                                m_GasKitNavigation.Modal.Pos.UzbekCardType(Basket);
                                            });

            return ResCode.Success;
        }

        /// <summary>
        /// Shares the sale cheque availability rule with the other dialog commands.
        /// </summary>
        private Result OnUzbekCardTypeCanExecute()
        {
            return Basket.CanPrintSaleCheque.Value;
        }
        
        #endregion

		/// <summary>
		/// Returns the field built in the constructor from the pump manager's Items, so creators
		/// follow the pumps collection rather than being added here.
		/// </summary>
		public ObservableCollection<IOrderCreator> OrderCreators { get { return m_OrderCreators; } }

		/// <summary>
		/// [Model] marks Basket as the Catel model of this view model, which is what the
		/// ViewModelToModel("Basket") mappings on Purchases and SelectedPurchase refer to.
		/// </summary>
		[Model]
		public IBasket Basket { get { return GetValue<IBasket>(BasketProperty); } private set { SetValue(BasketProperty, value); } }

		public IPaymentIncomeContextManager IncomeContextManager { get; private set; }

		/// <summary>
		/// Always returns the same Void value and stores nothing.
		/// </summary>
		public CoreCs.BaseTypes.Void BasketScreenOpened { get { return CoreCs.BaseTypes.Void.Value; } }

		public IBasketScreen BasketScreen { get { return GetValue<IBasketScreen>(BasketScreenProperty); } private set { SetValue(BasketScreenProperty, value); } }

		/// <summary>
		/// No own storage: every read goes to the pump manager's Items.
		/// </summary>
		public ObservableCollection<IFuelPump> Pumps { get { return m_FuelPumpsManager.Items; } }

		/// <summary>
		/// Payment and bonus incomes are kept as two separate collections, each with a private
		/// setter.
		/// </summary>
		public ObservableCollection<IPaymentIncomeContext> PaymentIncomes { get { return GetValue<ObservableCollection<IPaymentIncomeContext>>(PaymentIncomesProperty); } private set { SetValue(PaymentIncomesProperty, value); } }
		public ObservableCollection<IPaymentIncomeContext> BonusIncomes { get { return GetValue<ObservableCollection<IPaymentIncomeContext>>(BonusIncomesProperty); } private set { SetValue(BonusIncomesProperty, value); } }

		public IValue<bool> IsDefaultOrderModeBySum { get { return GetValue<IValue<bool>>(IsDefaultOrderModeBySumProperty); } private set { SetValue(IsDefaultOrderModeBySumProperty, value); } }

		/// <summary>
		/// Forwards the alarm helper's value, which can be null as well as true or false; the
		/// helper is created at the end of the constructor.
		/// </summary>
		public IValue<bool?> IsBankCardTerminalBindAlarm { get { return m_BankCardTerminalAlarmHelper.IsBankCardTerminalBindAlarm; } }

		/// <summary>
		/// создавать новую покупку с ТРК
		/// </summary>
		public IValue<Result> CanAddFuelPurchase { get { return GetValue<IValue<Result>>(CanAddFuelPurchaseProperty); } private set { SetValue(CanAddFuelPurchaseProperty, value); } }

		/// <summary>
		/// создавать новую покупку с АЗС
		/// </summary>
		public IValue<Result> CanAddGoodsPurchase { get { return GetValue<IValue<Result>>(CanAddGoodsPurchaseProperty); } private set { SetValue(CanAddGoodsPurchaseProperty, value); } }

		/// <summary>
		/// Расчитать текущую корзину
		/// </summary>							
		public IValue<Result> CanCalculatePurchases { get { return GetValue<IValue<Result>>(CanCalculatePurchasesProperty); } private set { SetValue(CanCalculatePurchasesProperty, value); } }


		/// <summary>
		/// Редактировать покупки в корзине (флаг отвечает за видимость кнопки на экране корзины)
		/// </summary>
		public IValue<Result> CanCorrectPurchases { get { return GetValue<IValue<Result>>(CanCorrectPurchasesProperty); } private set { SetValue(CanCorrectPurchasesProperty, value); } }

		/// <summary>
		/// Изменить сумму поступленных денег (по факту определяет доступна ли корректировка поступлений и получения всей суммы - т.к. при выполнении действия удаляется или добавляется поступление в методе рассчета)
		/// </summary>				   
		public IValue<Result> CanChangeBasketMoneyIncome { get { return GetValue<IValue<Result>>(CanChangeBasketMoneyIncomeProperty); } private set { SetValue(CanChangeBasketMoneyIncomeProperty, value); } }

		/// <summary>
		/// Like the other Can* flags here, this is an IValue of Result, so a binding can show why
		/// an action is unavailable, not only whether it is.
		/// </summary>
		public IValue<Result> CanChangePayMode { get { return GetValue<IValue<Result>>(CanChangePayModeProperty); } private set { SetValue(CanChangePayModeProperty, value); } }

		/// <summary>
		/// Сейчас возможно печатать не обязательный документ
		/// </summary>
		public IValue<Result> CanPrintNonRequired { get { return GetValue<IValue<Result>>(CanPrintNonRequiredProperty); } private set { SetValue(CanPrintNonRequiredProperty, value); } }

		/// <summary>
		/// Возможность выполнения печати квитанций по текущим поступлениям
		/// </summary>
		public IValue<Result> CanPrintReceipt { get { return GetValue<IValue<Result>>(CanPrintReceiptProperty); } private set { SetValue(CanPrintReceiptProperty, value); } }

		/// <summary>
		/// Возможность выполнения печати чека для текущей корзины
		/// </summary>
		public IValue<Result> CanPrintSaleCheque { get { return GetValue<IValue<Result>>(CanPrintSaleChequeProperty); } private set { SetValue(CanPrintSaleChequeProperty, value); } }

		/// <summary>
		/// Возможность выполнения печати возвратного чека
		/// </summary>
		public IValue<Result> CanPrintStornoCheque { get { return GetValue<IValue<Result>>(CanPrintStornoChequeProperty); } private set { SetValue(CanPrintStornoChequeProperty, value); } }

		/// <summary>
		/// Можно / Нельзя взять текущую корзину
		/// </summary>
		public IValue<Result> CanPromoteLegacyBasket { get { return GetValue<IValue<Result>>(CanPromoteLegacyBasketProperty); } private set { SetValue(CanPromoteLegacyBasketProperty, value); } }


		/// <summary>
		/// The four display sums are read-only ISum values replaced as a whole through the private
		/// setters; a new instance notifies the view.
		/// </summary>
		public ISum DisplayChangeSumMoney { get { return GetValue<ISum>(DisplayChangeSumMoneyProperty); } private set { SetValue(DisplayChangeSumMoneyProperty, value); } }

		public ISum DisplayTotalBaseSumMoney { get { return GetValue<ISum>(DisplayTotalBaseSumMoneyProperty); } private set { SetValue(DisplayTotalBaseSumMoneyProperty, value); } }

		public ISum DisplayTotalRealSumMoney { get { return GetValue<ISum>(DisplayTotalRealSumMoneyProperty); } private set { SetValue(DisplayTotalRealSumMoneyProperty, value); } }

		public ISum DisplayTotalDiscountSumMoney { get { return GetValue<ISum>(DisplayTotalDiscountSumMoneyProperty); } private set { SetValue(DisplayTotalDiscountSumMoneyProperty, value); } }


		/// <summary>
		/// HoldState and IsActive are wrappers whose inner value changes; the property itself
		/// changes only when a new wrapper is assigned.
		/// </summary>
		public IValue<DisplayHoldState> HoldState { get { return GetValue<IValue<DisplayHoldState>>(HoldStateProperty); } private set { SetValue(HoldStateProperty, value); } }
		public IValue<bool> IsActive { get { return GetValue<IValue<bool>>(IsActiveProperty); } private set { SetValue(IsActiveProperty, value); } }


		/// <summary>
		/// Флаг, показывающий, что выполняется печать чека
		/// </summary>
		public IValue<bool> IsChequePrinting { get { return GetValue<IValue<bool>>(IsChequePrintingProperty); } private set { SetValue(IsChequePrintingProperty, value); } }

		/// <summary>
		/// Не удалось довести до ТРК суммы при регистрации платежей
		/// </summary>
		public IValue<Result> MoneyIncomeFault { get { return GetValue<IValue<Result>>(MoneyIncomeFaultProperty); } private set { SetValue(MoneyIncomeFaultProperty, value); } }

		/// <summary>
		/// Unlike MoneyIncomeFault above, this is a plain bool with a public setter, so it can be
		/// changed from outside the class.
		/// </summary>
		public bool IsMoneyIncomeFault { get { return GetValue<bool>(IsMoneyIncomeFaultProperty); } set { SetValue(IsMoneyIncomeFaultProperty, value); } }

		/// <summary>
		/// Флаг, показывающий, что выполняется печать поступления
		/// </summary>
		public IValue<bool> IsSaleChequePrinting { get { return GetValue<IValue<bool>>(IsSaleChequePrintingProperty); } private set { SetValue(IsSaleChequePrintingProperty, value); } }
		/// <summary>
		/// Only readable from outside; the storno counterparts below have public setters instead.
		/// </summary>
		public IValue<bool> IsSaleChequeDone { get { return GetValue<IValue<bool>>(IsSaleChequeDoneProperty); } private set { SetValue(IsSaleChequeDoneProperty, value); } }

		/// <summary>
		/// Флаг, показывающий, что выполняется печать чека возврата
		/// </summary>
		public IValue<bool> IsStornoChequePrinting { get { return GetValue<IValue<bool>>(IsStornoChequePrintingProperty); } set { SetValue(IsStornoChequePrintingProperty, value); } }
		/// <summary>
		/// Both storno flags have public setters, unlike the sale cheque flags, so other code may
		/// swap their wrappers.
		/// </summary>
		public IValue<bool> IsStornoChequeDone { get { return GetValue<IValue<bool>>(IsStornoChequeDoneProperty); } set { SetValue(IsStornoChequeDoneProperty, value); } }

		public IValue<bool> WithCheque { get { return GetValue<IValue<bool>>(WithChequeProperty); } private set { SetValue(WithChequeProperty, value); } }

		/// <summary>
		/// Итоги по корзине необходимо обновить
		/// </summary>
		public IValue<bool> IsCalculatePurchasesNeeded { get { return GetValue<IValue<bool>>(IsCalculatePurchasesNeededProperty); } private set { SetValue(IsCalculatePurchasesNeededProperty, value); } }

		public IValue<bool> IsPrintChequeButtonVisible { get { return GetValue<IValue<bool>>(IsPrintChequeButtonVisibleProperty); } private set { SetValue(IsPrintChequeButtonVisibleProperty, value); } }

		/// <summary>
		/// Set from the storno cheque helper when watching a basket begins, so the view follows the
		/// helper's own values.
		/// </summary>
		public IValue<bool> IsPrintStornoChequeButtonVisible { get { return GetValue<IValue<bool>>(IsPrintStornoChequeButtonVisibleProperty); } private set { SetValue(IsPrintStornoChequeButtonVisibleProperty, value); } }

		public IValue<bool> IsCloseBasketButtonVisible { get { return GetValue<IValue<bool>>(IsCloseBasketButtonVisibleProperty); } private set { SetValue(IsCloseBasketButtonVisibleProperty, value); } }

		public IValue<bool> IsCalculateBasketButtonVisible { get { return GetValue<IValue<bool>>(IsCalculateBasketButtonVisibleProperty); } private set { SetValue(IsCalculateBasketButtonVisibleProperty, value); } }

		/// <summary>
		/// Also taken from the storno cheque helper, together with the storno button and reset
		/// payments flags.
		/// </summary>
		public IValue<bool> IsCorrectBasketButtonVisible { get { return GetValue<IValue<bool>>(IsCorrectBasketButtonVisibleProperty); } private set { SetValue(IsCorrectBasketButtonVisibleProperty, value); } }

		public IValue<bool> IsResetPaymentsButtonVisible { get { return GetValue<IValue<bool>>(IsResetPaymentsButtonVisibleProperty); } private set { SetValue(IsResetPaymentsButtonVisibleProperty, value); } }

		/// <summary>
		/// An editor rather than a plain sum, so the received amount can be typed in as well as
		/// displayed.
		/// </summary>
		public ISumEditor DisplayIncomeSumMoney { get { return GetValue<ISumEditor>(DisplayIncomeSumMoneyProperty); } private set { SetValue(DisplayIncomeSumMoneyProperty, value); } }

		public IValue<bool> IsFuelOverlimit { get { return GetValue<IValue<bool>>(IsFuelOverlimitProperty); } private set { SetValue(IsFuelOverlimitProperty, value); } }

		/// <summary>
		/// Public setter, like the other user-input related flags here.
		/// </summary>
		public IValue<bool> IsCashPaymentUserInput { get { return GetValue<IValue<bool>>(IsCashPaymentUserInputProperty); } set { SetValue(IsCashPaymentUserInputProperty, value); } }


		/// <summary>
		/// Фокус в панели покупок
		/// </summary>
		public bool FocusPurchase
		{
			// Backed by a plain field rather than a registered property.
			get { return m_FocusPurchase; }
			set
			{
				// The change notification is raised on every assignment, even when the value is
				// the same, unlike UserDisplayName below, which skips equal values.
				m_FocusPurchase = value;
				RaisePropertyChanged("FocusPurchase");
			}
		}

        /// <summary>
        /// Фокус на кнопке "Добавить товар"
        /// </summary>
        public bool IsAddGoodsButtonFocused
        {
            // Only this class can move focus; the view just reads the flag.
            get { return m_IsAddGoodsButtonFocused; }
            private set
            {
                // Raises a notification on every assignment without comparing to the old value.
                m_IsAddGoodsButtonFocused = value;
                RaisePropertyChanged("IsAddGoodsButtonFocused");
            }
        }

        /// <summary>
        /// Фокус на кнопке "Добавить топливо"
        /// </summary>
        public bool IsAddFuelButtonFocused
        {
            // Settable only here; the view reads it.
            get { return m_IsAddFuelButtonFocused; }
            private set
            {
                // Notifies even when the value is unchanged, so setting true again re-raises the
                // event.
                m_IsAddFuelButtonFocused = value;
                RaisePropertyChanged("IsAddFuelButtonFocused");
            }
        }

        /// <summary>
        /// Фокус на кнопке "Добавить расход"
        /// </summary>
        public bool IsSalesButtonFocused
        {
            // Private setter like the other button focus flags.
            get { return m_IsSalesButtonFocused; }
            private set
            {
                // Same unconditional notification as the other focus flags.
                m_IsSalesButtonFocused = value;
                RaisePropertyChanged("IsSalesButtonFocused");
            }
        }


		/// <summary>
		/// Фокус на кнопке "Прочие способы расчётов"
		/// </summary>
		public bool IsAdditionalPaymentControlOpen
		{
			// Registered property with a public setter, so the view can open or close the panel
			// itself through a two-way binding.
			get { return GetValue<bool>(IsAdditionalPaymentControlOpenProperty); }
			set { SetValue(IsAdditionalPaymentControlOpenProperty, value); }
		}

		/// <summary>
		/// Показать выбор ТРК
		/// </summary>
		public bool IsFuelSelectorOpen
		{
			// Public get and set through the registered property, so both the view and this class
			// can toggle the selector.
			get { return GetValue<bool>(IsFuelSelectorOpenProperty); }
			set { SetValue(IsFuelSelectorOpenProperty, value); }
		}

		/// <summary>
		/// Флаг показывает, что в данный момент открыт доп. экран для прочих расходов
		/// </summary>
		public bool IsMiscControlOpen
		{
			// Public setter; the value goes through the registered property.
			get { return GetValue<bool>(IsMiscControlOpenProperty); }
			set { SetValue(IsMiscControlOpenProperty, value); }
		}

	    /// <summary>
	    /// Both values are taken once from the UI settings in the constructor and are not replaced
	    /// afterwards in the shown code.
	    /// </summary>
	    public CoreCs.Values.common.Value.IValue<bool> ShowTanksPanel { get; private set; }
        public CoreCs.Values.common.Value.IValue<TUIPumpIconsPlacement> PumpIconsPlacement { get; private set; }

		/// <summary>
		/// Флаг, показывающий, что на основном экране открыты способы расчета
		/// </summary>
		public bool IsPayModesOpen
		{
			// Registered property with a public setter.
			get { return GetValue<bool>(IsPayModesOpenProperty); }
			set { SetValue(IsPayModesOpenProperty, value); }
		}

		/// <summary>
		/// Separate from IsAdditionalPaymentControlOpen, with its own registered property.
		/// </summary>
		public bool IsToggleAdditionalPaymentsControlOpen
		{
			get { return GetValue<bool>(IsToggleAdditionalPaymentsControlOpenProperty); }
			set { SetValue(IsToggleAdditionalPaymentsControlOpenProperty, value); }
		}


		/// <summary>
		/// Был ли пользователь на экране с предупреждением до таймаута
		/// <para>Если пользователь жмет "Отмена" - оставляем корзину открытой</para>
		/// <para>Если пользователь жмет "OK" или время ожидания закончилось, но пользователь не нажимал OK или Отмена, то произойдет закрытие корзины </para>
		/// </summary>
		public IValue<bool?> BasketNotificationShown { get { return m_BasketNotificationsHandler.IsNotificationShown; } }

		/// <summary>
		/// Mapped to the Basket model's property of the same name; with no setter here, the view
		/// cannot replace the collection, only read it.
		/// </summary>
		[ViewModelToModel("Basket")]
		public ObservableCollection<IPurchase> Purchases { get { return GetValue<ObservableCollection<IPurchase>>(PurchasesProperty); } }

		/// <summary>
		/// Mapped to the Basket model like Purchases, but with a setter, so a selection made in the
		/// view is written back to the basket.
		/// </summary>
		[ViewModelToModel("Basket")]
		public IPurchase SelectedPurchase { get { return GetValue<IPurchase>(SelectedPurchaseProperty); } set { SetValue(SelectedPurchaseProperty, value); } }

		/// <summary>
		/// Returns wrappers created at the start of the constructor; the properties never change,
		/// only the values inside them.
		/// </summary>
		public IValue<bool> IsTotalBaseSumMoneyVisible { get { return m_IsTotalBaseSumMoneyVisible; } }
		public IValue<bool> IsTakeBasketVisible { get { return m_IsTakeBasketVisible; } }

		/// <summary>
		/// The same kind of dispatcher value created in the constructor, read through a getter with
		/// no setter.
		/// </summary>
		public IValue<bool> IsSaleChequeDoneVisible { get { return m_IsSaleChequeDoneVisible; } }


		/// <summary>
		/// Kept next to RealSumMoneyDroppedCents, which holds the real sum with cents dropped, as
		/// its own ISum.
		/// </summary>
		public IValue<bool> DropCents { get { return GetValue<IValue<bool>>(DropCentsProperty); } private set { SetValue(DropCentsProperty, value); } }
		public ISum RealSumMoneyDroppedCents { get { return GetValue<ISum>(RealSumMoneyDroppedCentsProperty); } private set { SetValue(RealSumMoneyDroppedCentsProperty, value); } }

		/// <summary>
		/// Логин и ФИО пользователя, от которой будут регистрироваться покупки
		/// </summary>
		public IValue<string> UserDisplayName
		{
			// Plain field backing with a manual change notification.
			get { return m_UserDisplayName; }
			private set
			{
				// Skips assignment and notification when the same instance, or one that compares
				// equal, is set again.
				if (Equals(value, m_UserDisplayName))
				{
					return;
				}
				m_UserDisplayName = value;
				RaisePropertyChanged("UserDisplayName");
			}
		}

		/// <summary>
		/// Creates the helper that tracks storno-related button visibility for the given basket and
		/// points three visibility properties at its values.
		/// </summary>
		private void BeginWatchForStornoChequeButton(IBasket BasketToUse)
		{
			// With no basket the method only logs and returns, so the three visibility properties
			// keep whatever values they had before.
			if (BasketToUse == null)
			{
				Logs.Warning(m_Log, "BeginWatchForStornoChequeButton() - Корзина должна быть задана");
				return;
			}
			// The helper is created and registered before its values are read below; registering
			// ties its disposal to this view model's disposables.
			RegisterDisposable(m_StornoChequeButtonHelper = new StornoChequeButtonHelper(BasketToUse, m_Log.DuplicateAdd("StornoChequeButtonEvents")));
			// Replacing the wrappers raises property changes, so bindings move to the new helper's
			// values.
			IsPrintStornoChequeButtonVisible = m_StornoChequeButtonHelper.IsPrintStornoChequeButtonVisible;
			IsCorrectBasketButtonVisible = m_StornoChequeButtonHelper.IsCorrectBasketButtonVisible;
			IsResetPaymentsButtonVisible = m_StornoChequeButtonHelper.IsResetPaymentsButtonVisible;
		}

		/// <summary>
		/// Disposes the storno helper if one was ever created; with none it does nothing.
		/// </summary>
		private void StopWatchForStornoChequeButton()
		{
			if (m_StornoChequeButtonHelper == null)
			{
				return;
			}
			// The field keeps its reference after disposal, and the visibility properties keep the
			// values taken from this helper.
			DestroyDisposable(m_StornoChequeButtonHelper);
		}

		/// <summary>
		/// Expects all collaborators to be supplied and the screen to carry a basket already; order
		/// matters further down, since the log, commands and order creators depend on fields set
		/// earlier.
		/// </summary>
		public BasketViewModel(IBasketScreen BasketScreen,
		                       ISalesBasketManager SalesBasketManager,
                               IFiscalRegManager FiscalRegManager,
		                       IFuelPumpsManager FuelPumpsManager,
		                       IFuelKindsManager FuelKindsManager,
		                       IPayModeManager PayModeManager,
		                       IConfigurationInfoManager ConfigurationManager,
		                       IPumpOrderManager PumpOrderManager,

		                       ISalesDepartmentsManager SalesDepartmentsManager,
		                       ISystemInfo SystemInfo,
		                       IGasKitUiSettings GasKitUiSettings,
		                       IGasKitNavigation GasKitNavigation,
		                       IGasKitStatusService GasKitStatusService,
		                       IDispatcherService DispatcherService,
		                       IUIEnumLocalizator UiEnumLocalizator,
		                       IShowMessageBox ShowMessageBox,
		                       IMessageService MessageService,
		                       IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
		                       IExecutorWithStatusFactory ExecutorWithStatusFactory,
		                       IAsyncExecutorFactory ExecutorFactory,
		                       IGkCommandFactory GkCommandFactory,
		                       IBasketNotificationsHandlerFactory BasketNotificationsHandlerFactory,
		                       ILog Log)
		{
		    // These wrappers are created before any checks, so the Is*Visible getters never return
		    // null once construction succeeds.
		    m_IsTotalBaseSumMoneyVisible = new DispatcherEditableValue<bool>();
		    m_IsTakeBasketVisible = new DispatcherEditableValue<bool>();
		    m_IsSaleChequeDoneVisible = new DispatcherEditableValue<bool>();
            
			// Catel's Argument.IsNotNull throws on a null argument, so construction stops at the
			// first missing dependency.
			Argument.IsNotNull("SystemInfo", SystemInfo);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
			Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            
			Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
			Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
			Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
			Argument.IsNotNull("BasketScreen", BasketScreen);
			Argument.IsNotNull("AsyncExecutorFactory", ExecutorFactory);
			// Comes after the BasketScreen check, so a missing screen fails with an argument error
			// rather than while reading its Basket.
			Argument.IsNotNull("BasketScreen.Basket", BasketScreen.Basket);
			Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
			Argument.IsNotNull("ExecutorWithStatusFactory", ExecutorWithStatusFactory);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

			Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			Argument.IsNotNull("MessageService", MessageService);
			
			Argument.IsNotNull("PumpOrderManager", PumpOrderManager);
			Argument.IsNotNull("PayModeManager", PayModeManager);
			Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
			Argument.IsNotNull("SalesDepartmentsManager", SalesDepartmentsManager);
			Argument.IsNotNull("Log", Log);

			m_UiEnumLocalizator = UiEnumLocalizator;
			m_ShowMessageBox = ShowMessageBox;
			m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;

			m_FiscalRegManager = FiscalRegManager;
			m_FuelPumpsManager = FuelPumpsManager;
			m_GasKitStatusService = GasKitStatusService;
			m_DispatcherService = DispatcherService;
			m_ExecutorWithStatusFactory = ExecutorWithStatusFactory;
			m_GkCommandFactory = GkCommandFactory;
			m_PumpOrderManager = PumpOrderManager;
			m_PayModeManager = PayModeManager;
			m_ConfigurationManager = ConfigurationManager;
			m_GasKitUiSettings = GasKitUiSettings;

			// The log built here is used afterwards by the notifications handler, the executor
			// name and each order creator, so it has to be set before them.
			m_Log = CreateLog(Log);
			m_SalesBasketManager = SalesBasketManager;
			m_GasKitNavigation = GasKitNavigation;

		    // The settings values are copied once; a later change of the settings object's
		    // properties is not picked up here.
		    ShowTanksPanel = GasKitUiSettings.ShowTanksPanelBasket;
            PumpIconsPlacement = GasKitUiSettings.PumpIconsPlacement;
            // Registered for disposal together with this view model.
            RegisterDisposable(m_BasketNotificationsHandler = BasketNotificationsHandlerFactory.Create(m_Log));

			// The this prefix is needed because the parameter has the same name as the property.
			this.BasketScreen = BasketScreen;
			// Subscribes the screen-opened handler to the screen that was just stored.
			BasketScreen.ScreenOpened += BasketScreenOnScreenOpened;
			// The executor's results become background-severity messages for the create fuel
			// purchase event, and its name embeds UniqueIdentifier, so executors of different
			// basket view models can be told apart.
			m_CreateFuelPurchaseExecutor = ExecutorWithStatusFactory.Create<CreateFuelPurchaseData>(CreateFuelPurchaseProc, Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_CreateFuelPurchase, Result), String.Format("BasketVM({0})_CreateFuelPurchase", UniqueIdentifier));

			// Receives this view model itself; IncomeContextManager has no other setter in the
			// shown code.
			IncomeContextManager = new PaymentIncomeContextManager(this);
			// Commands are set up before the mapper below, whose factory reads
			// m_OrderCreatorCommands whenever it creates a creator.
			InitCommands(GkCommandFactory, ExecutorFactory);

			// Each pump becomes a FuelOrderCreator with its own log named by the pump number, for
			// example pump 3 gets "OrderCreator3".
			var NewOrderCreators = new ObservableCollectionMapper<IOrderCreator, IFuelPump>(FuelPumpsManager.Items,
			                                                                                (Pump) => new FuelOrderCreator(Pump, m_OrderCreatorCommands.CreateBasketWithFuelPurchase, SalesBasketManager, GasKitNavigation, m_PumpOrderManager, GkCommandFactory,
			                                                                                                               m_Log.DuplicateAdd(String.Format("OrderCreator{0}", Pump.Num.Value))),
			                                                                                new IOrderCreator[] { new EmptyOrderCreator() }, false);
			// The mapper is stored as the OrderCreators collection and also registered for
			// disposal, so its link to the pumps collection ends with this view model.
			m_OrderCreators = NewOrderCreators;
			RegisterDisposable(NewOrderCreators);
			// Created last; IsBankCardTerminalBindAlarm reads this helper, so it is only usable
			// once construction completes.
			RegisterDisposable(m_BankCardTerminalAlarmHelper = new BankCardTerminalAlarmHelper());
		}
	}
}
