/*
 * Binds the basket view model to whichever basket the basket screen currently holds, and keeps it
 * in step with that basket. Opening the screen, through Initialize or the screen's ScreenOpened
 * handler, runs OnScreenOpened. That calls SetBasket, which drops subscriptions to the previous
 * basket, subscribes to the new one, points the view-model properties at its values and rebuilds
 * the income lists and helpers; pending screen tasks are processed after that. Several
 * EventsListener fields recompute derived flags (base-total visibility, the take-basket button,
 * sale cheque done) when their basket sources change, and each Begin method has a Stop partner
 * that UnsubscribeFromBasketEvents calls. Hiding or closing the view model tears these
 * subscriptions down.
 */
using GkStatusCodes = CoreCli.Result.GkStatusCodes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using CoreCli.Log;
using CoreCs.Collections.impl;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Sys;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using LibCsMvvm.Commands;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Tasks;
using CoreCs.Units.common.v2;
using CoreCli;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{

	public partial class BasketViewModel : GkViewModelBase, IBasketViewModel
	{

		/// <summary>
		/// Unpacks the request and passes the pump id and nozzle number to the basket's own
		/// CreateFuelPurchase, returning its Result unchanged; a missing basket yields a sales
		/// status code instead of an exception.
		/// </summary>
		private CoreCli.Result CreateFuelPurchaseProc(CreateFuelPurchaseData CreateFuelPurchaseData)
		{
			ObraLix.Models.Pos.Sales.IBasket _basket = CreateFuelPurchaseData.Basket;
			CoreCli.Log.Logs.Debug(m_Log, FormatLogMessage("CreateFuelPurchaseProc() - basket {0}", _basket == null ? "null" : _basket.Id));
			CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPump> _pumpId = CreateFuelPurchaseData.PumpId;
			CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CNozzle> _nozzleNum = CreateFuelPurchaseData.NozzleNum;
			// The log line above already handles a null basket, so the null check can come after
			// it.
			if (_basket == null)
			{
				return GkStatusCodes.Sales.SeParCreateFuelPurchaseProcBasketNull;
			}
			return _basket.CreateFuelPurchase(_pumpId, _nozzleNum);
		}

		/// <summary>
		/// Binds the basket through OnScreenOpened before base initialization runs, so the view
		/// model already holds the current basket when the base class initializes.
		/// </summary>
		protected override System.Threading.Tasks.Task Initialize()
		{
			if (Logs.IsTrace(m_Log))
			{
				PrefixExt.Trace(m_Log, GetPrefix(), "Initialize()");
			}

			OnScreenOpened();

			return base.Initialize();
		}

		/// <summary>
		/// Removes every basket subscription and suspends notifications while the view is hidden;
		/// the next OnScreenOpened binds the screen's basket again through SetBasket.
		/// </summary>
		public override void DeInitializeOnInvisible()
		{
			// Делегаты подписанные у корзины + снятие списков
			UnsubscribeFromBasketEvents(Basket);

			m_BasketNotificationsHandler.SuspendNotifications();

			base.DeInitializeOnInvisible();
		}

		/// <summary>
		/// Besides the basket subscriptions, detaches from the screen's ScreenOpened event. The
		/// cheque helper is also destroyed directly, because UnsubscribeFromBasketEvents returns
		/// early when Basket is null and would then skip it.
		/// </summary>
		protected override void OnClosed(System.Nullable<bool> Result)
		{
			UnsubscribeFromBasketEvents(Basket);

			BasketScreen.ScreenOpened -= BasketScreenOnScreenOpened;
			UnsubscribeFromBasketChequesEvents();

			base.OnClosed(Result);
		}

		/// <summary>
		/// Picks one focus target in priority order: the selected purchase, then the add-goods
		/// button, then the add-fuel button, and the sales button as the fallback. Each branch
		/// returns the value of an assignment of true, so the method always reports true.
		/// </summary>
		protected override bool DoRefreshFocus()
		{
			if (Logs.IsTrace(m_Log))
			{
				PrefixExt.Trace(m_Log, GetPrefix(), "DoRefreshFocus(): SelectedPurchase: {0}", SelectedPurchase == null ? "null" : SelectedPurchase.Id.ToString());
			}

			if (SelectedPurchase != null)
			{
				return FocusPurchase = true;
			}

			if ((bool)OnAddGoodsPurchaseCanExecute())
			{
				return IsAddGoodsButtonFocused = true;
			}

			if ((bool)OnAddFuelPurchaseCanExecute())
			{
				return IsAddFuelButtonFocused = true;
			}

			return IsSalesButtonFocused = true;
		}

		/// <summary>
		/// Rebinds to the screen's basket and raises BasketScreenOpened so bindings that depend on
		/// it are read again.
		/// </summary>
		private void BasketScreenOnScreenOpened(object Sender, EventArgs Args)
		{
			if (Logs.IsTrace(m_Log))
			{
				PrefixExt.Trace(m_Log, GetPrefix(), "BasketScreenOnScreenOpened()");
			}

			OnScreenOpened();

			RaisePropertyChanged(() => BasketScreenOpened);
		}

		/// <summary>
		/// Rebinds the view model to a new basket. The additional-payment command is destroyed and
		/// the notifications handler is told about the basket before the null check, so both happen
		/// even for null. A null basket then returns early: Basket keeps its previous value and its
		/// subscriptions stay in place.
		/// </summary>
		private void SetBasket(ObraLix.Models.Pos.Sales.IBasket BasketToUse)
		{

			using (LogExtension.TraceRegion(m_Log, GetPrefix(), "SetBasket()"))
			{
				DestroyCommand(AdditionalPayment);

				m_BasketNotificationsHandler.SetBasketProcessing(BasketToUse);

				if (BasketToUse == null)
				{
					if (Logs.IsWarning(m_Log))
					{
						PrefixExt.Warning(m_Log, GetPrefix(), "SetBasket() - New basket is null");
					}
					return;
				}

				// Снимаем подписки со старого basket и подписываемся на новый basket
				UnsubscribeFromBasketEvents(Basket);

				// Unsubscription has to use the old Basket, so the field is replaced only after
				// that call.
				Basket = BasketToUse;

				// Subscribing comes after the assignment because SubscribeToBasketChequesEvents
				// builds its helper from the Basket property, not from its argument.
				SubscribeToBasketEvents(BasketToUse);

				if (Logs.IsTrace(m_Log))
				{
					PrefixExt.Trace(m_Log, GetPrefix(), "Using basket {0}", Basket.Id);
				}

				// ***---*** BEHAVIORS ***---***
				IsDefaultOrderModeBySum = Basket.IsDefaultOrderModeBySum;
				// Each behavior property is reassigned from the new basket, so anything bound to
				// the view model reads this basket rather than the previous one.
				CanAddFuelPurchase = Basket.CanAddFuelPurchase;
				CanAddGoodsPurchase = Basket.CanAddGoodsPurchase;
				CanCalculatePurchases = Basket.CanCalculatePurchases;
				CanCorrectPurchases = Basket.CanCorrectPurchases;
				CanChangeBasketMoneyIncome = Basket.CanChangeBasketMoneyIncome;
				CanChangePayMode = Basket.CanChangePayMode;
				CanPrintNonRequired = Basket.CanPrintNonRequiredCheque;
				CanPrintReceipt = Basket.CanPrintReceiptCheque;
				CanPrintSaleCheque = Basket.CanPrintSaleCheque;
				CanPrintStornoCheque = Basket.CanPrintStornoCheque;
				CanPromoteLegacyBasket = Basket.CanPromoteLegacyBasket;
				DisplayChangeSumMoney = Basket.DisplayChangeSumMoney;
				DisplayTotalBaseSumMoney = Basket.DisplayTotalBaseSumMoney;
				DisplayTotalRealSumMoney = Basket.DisplayTotalRealSumMoney;
				DisplayTotalDiscountSumMoney = Basket.DisplayTotalDiscountSumMoney;
				HoldState = Basket.HoldState;
				IsActive = Basket.IsActive;
				IsChequePrinting = Basket.IsChequePrinting;
				MoneyIncomeFault = Basket.MoneyIncomeFault;
				IsSaleChequePrinting = Basket.IsSaleChequePrinting;
				IsSaleChequeDone = Basket.IsSaleChequeDone;
				IsStornoChequePrinting = Basket.IsStornoChequePrinting;
				IsStornoChequeDone = Basket.IsStornoChequeDone;
				WithCheque = Basket.WithCheque;
				IsCalculatePurchasesNeeded = Basket.IsCalculatePurchasesNeeded;
				// This one is read through Basket.Restrictions, so the basket must supply a
				// non-null Restrictions object.
				IsFuelOverlimit = Basket.Restrictions.IsFuelOverlimit;
				IsCashPaymentUserInput = Basket.IsCashPaymentUserInput;
				DropCents = Basket.DropCents;
				// The dropping-cents helper for the real sum is rebuilt for this basket and stored
				// through the ref field; the next line reads its Dropped value into the bound
				// property.
				RegisterDisposable(ref m_RealSumMoneyDroppingCentsHelper, DroppingCentsHelper.ForRealSumMoney(Basket));
				RealSumMoneyDroppedCents = m_RealSumMoneyDroppingCentsHelper.Dropped;

				m_BankCardTerminalAlarmHelper.SetBasket(BasketToUse);

				// Runs only after MoneyIncomeFault has been reassigned above, because it derives
				// IsMoneyIncomeFault from that property.
				UpdateIsMoneyIncomeFault();

				// An existing selection is kept; only when nothing is selected does the last
				// purchase get selected.
				if (SelectedPurchase == null)
				{
					InitSelectedPurchase();
				}

				// The income editor reads the basket's income sum and writes edits back through
				// SetBasketMoneyIncome. The third lambda turns a Result into a background-severity
				// Basket_SetIncome message at error level.
				DisplayIncomeSumMoney = m_MeasurableEditorWithStatusFactory.Create(Basket.DisplayIncomeSumMoney, (MeasuredValue) => Basket.SetBasketMoneyIncome(MeasuredValue), (Result) => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_SetIncome, Result){ EventLevel = EventLevels.Error }, "Basket_SetBasketMoneyIncome");

				UpdateCommandsDependenciesOnBasket();

				m_BasketNotificationsHandler.UpdateNotificationPresentation();

				InitIncomesLists(BasketToUse);

				// A new additional-payment helper is created for each basket; its command takes
				// the place of the one destroyed at the start of SetBasket.
				RegisterDisposable(ref m_AdditionalPaymentCommandsHelper, new AdditionalPaymentCommandsHelper(IncomeContextManager, m_PayModeManager, m_GasKitUiSettings, m_GkCommandFactory, m_ExecutorWithStatusFactory, m_Log));
				RegisterCommand(AdditionalPayment = m_AdditionalPaymentCommandsHelper.AdditionalPayment);

				// Maps the basket's Owner id to a user in AllUsers, with NullUser as the fallback;
				// each mapped user refreshes UserDisplayName through GetUserDisplayName.
				RegisterDisposable(ref m_OwnerMapper, new ObservableCollectionItemIdMapper<ObraLix.Models.Sys.IUser, CoreCs.BaseTypes.CUser>(Basket.Owner, NullUser.Instance, (User) => { UserDisplayName = GetUserDisplayName(User); }, m_ConfigurationManager.AllUsers));
			}
		}

		private ObservableCollectionItemIdMapper<ObraLix.Models.Sys.IUser, CoreCs.BaseTypes.CUser> m_OwnerMapper;

		/// <summary>
		/// NullUser maps to null, so no name is shown. Otherwise the cheque name is used when it
		/// exists and is non-empty; a missing or zero-length cheque name falls back to
		/// DisplayLoginName.
		/// </summary>
		private static IValue<string> GetUserDisplayName(ObraLix.Models.Sys.IUser User)
		{
			if (object.ReferenceEquals(User, NullUser.Instance))
			{
				return null;
			}

			return User.NameForCheque == null || User.NameForCheque.Value.Length <= 0 ? User.DisplayLoginName : User.NameForCheque;
		}

		/// <summary>
		/// Splits the basket's incomes into two filtered views, non-bonus ones for PaymentIncomes
		/// and bonus ones for BonusIncomes, and wraps each item in a PaymentIncomeContext. A null
		/// basket leaves both lists as new empty collections.
		/// </summary>
		private void InitIncomesLists(ObraLix.Models.Pos.Sales.IBasket Basket)
		{
			if (Basket == null)
			{
				if (Logs.IsError(m_Log))
				{
					PrefixExt.Error(m_Log, GetPrefix(), "InitIncomesLists() - Basket should not be null");
				}
				PaymentIncomes = new ObservableCollection<IPaymentIncomeContext>();
				BonusIncomes = new ObservableCollection<IPaymentIncomeContext>();
				return;
			}

			// The two filters are complements, so every income lands in exactly one list according
			// to IncomeType.
			var _payments = new FilteredCollection<ObraLix.Models.Pos.Sales.IPaymentIncome>(Basket.Incomes)
			{
				Filter = PaymentIncome => PaymentIncome.IncomeType != IncomeTypes.Bonus
			};

			var _paymentsMapper = new ObservableCollectionMapper<IPaymentIncomeContext, ObraLix.Models.Pos.Sales.IPaymentIncome>(_payments, Income => new PaymentIncomeContext(Income));

			var _bonuses = new FilteredCollection<ObraLix.Models.Pos.Sales.IPaymentIncome>(Basket.Incomes)
			{
				Filter = PaymentIncome => PaymentIncome.IncomeType == IncomeTypes.Bonus
			};
			var _bonusesMapper = new ObservableCollectionMapper<IPaymentIncomeContext, ObraLix.Models.Pos.Sales.IPaymentIncome>(_bonuses, Income => new PaymentIncomeContext(Income));

			// The filters and mappers are kept in fields and registered through
			// RegisterDisposable, so they stay referenced while the lists are bound.
			RegisterDisposable(ref m_Bonuses, _bonuses);
			RegisterDisposable(ref m_Payments, _payments);
			RegisterDisposable(ref m_PaymentsMapper, _paymentsMapper);
			RegisterDisposable(ref m_BonusesMapper, _bonusesMapper);

			PaymentIncomes = _paymentsMapper;
			BonusIncomes = _bonusesMapper;
		}


		/// <summary>
		/// Attaches the direct handlers and starts the Begin watchers; each one is undone in
		/// UnsubscribeFromBasketEvents. A null basket only logs a warning.
		/// </summary>
		private void SubscribeToBasketEvents(ObraLix.Models.Pos.Sales.IBasket BasketToUse)
		{
			if (BasketToUse == null)
			{
				if (Logs.IsWarning(m_Log))
				{
					PrefixExt.Warning(m_Log, GetPrefix(), "SubscribeToBasketEvents() - Basket is null.");
				}
				return;
			}

			BasketToUse.MoneyIncomeFault.ValueChanged += MoneyIncomeFaultOnValueChanged;
			BasketToUse.PurchasesChanged += PurchasesOnListChanged;

			SubscribeToBasketChequesEvents(BasketToUse);

			// Следим за событиями смены "галочки вывести чек"
			BeginWatchForChequeButton(BasketToUse);

			// Следим за событиями смены "галочки печатать сторно чек бзнс"
			BeginWatchForStornoChequeButton(BasketToUse);

			// Следим за событиями изменения "Общей суммы"
			BeginWatchForTotalSumMoney(BasketToUse);

			// Следим за событиями изменения необходимости отображения кнопки "Забрать продажу"
			BeginWatchForTakeBasketVisibility(BasketToUse);
			
			// Starts tracking the sale-cheque done and printing flags to drive
			// m_IsSaleChequeDoneVisible.
			BeginWatchForSaleChequeStatus(BasketToUse);
		}


		/// <summary>
		/// Creates the cheque-processing helper for the bound basket and its Cheques collection.
		/// The helper is built from the Basket property, which SetBasket has already set to
		/// BasketToUse.
		/// </summary>
		private void SubscribeToBasketChequesEvents(ObraLix.Models.Pos.Sales.IBasket BasketToUse)
		{
			if (BasketToUse == null)
			{
				if (Logs.IsWarning(m_Log))
				{
					PrefixExt.Warning(m_Log, GetPrefix(), "SubscribeToBasketChequesEvents() - Basket is null.");
				}
				return;
			}

			// Хелпер для печати продажных чеков
			RegisterDisposable(ref m_BasketChequesProcessingHelper, new ObraLix.ViewModels.Helpers.impl.BasketChequesProcessingHelper(Basket, Basket.Cheques, m_ExecutorWithStatusFactory, m_FiscalRegManager, m_UiEnumLocalizator, m_ShowMessageBox, m_Log.DuplicateAdd("BasketChequesProcessingHelper")));
		}

		/// <summary>
		/// If a listener already exists, this only warns and keeps the old one.
		/// StopWatchForTotalSumMoney therefore has to run before a new basket is watched, which
		/// UnsubscribeFromBasketEvents does. The initial visibility is computed at once instead of
		/// waiting for the first change.
		/// </summary>
		private void BeginWatchForTotalSumMoney(ObraLix.Models.Pos.Sales.IBasket BasketToUse)
		{
			if (m_TotalSumMoneyListener != null)
			{
				if (Logs.IsWarning(m_Log))
				{
					PrefixExt.Warning(m_Log, GetPrefix(), "BeginWatchForTotalSumMoney() - old m_TotalSumMoneyListener is not null.");
				}
				return;
			}

			m_TotalSumMoneyListener = new EventsListener(m_Log.DuplicateAdd("TotalSumMoneyListener"), Depends().On(BasketToUse.DisplayTotalBaseSumMoney).On(BasketToUse.DisplayTotalRealSumMoney));
			m_TotalSumMoneyListener.EventRaised += TotalSumMoneyListenerOnEventRaised;

			UpdateIsTotalBaseSumMoneyVisible(BasketToUse);
		}

		/// <summary>
		/// Detaches, disposes and clears the listener, so the next BeginWatchForTotalSumMoney
		/// passes its guard.
		/// </summary>
		private void StopWatchForTotalSumMoney()
		{
			if (m_TotalSumMoneyListener == null)
			{
				return;
			}
			m_TotalSumMoneyListener.EventRaised -= TotalSumMoneyListenerOnEventRaised;
			m_TotalSumMoneyListener.Dispose();
			m_TotalSumMoneyListener = null;
		}

		private void TotalSumMoneyListenerOnEventRaised(object Sender, System.EventArgs Args)
		{
			UpdateIsTotalBaseSumMoneyVisible(Basket);
		}

		/// <summary>
		/// Shows the base total only when it differs from the real total. For example, base 100 and
		/// real 90 make it visible; both 100, or both without a value, hide it; base 100 with real
		/// empty shows it.
		/// </summary>
		private void UpdateIsTotalBaseSumMoneyVisible(ObraLix.Models.Pos.Sales.IBasket Basket)
		{
			if (Basket == null)
			{
				if (Logs.IsError(m_Log))
				{
					PrefixExt.Error(m_Log, GetPrefix(), "TotalSumMoneyListenerOnEventRaised() - Basket is null");
				}
				return;
			}
			if (Basket.DisplayTotalBaseSumMoney == null || Basket.DisplayTotalRealSumMoney == null)
			{
				if (Logs.IsError(m_Log))
				{
					PrefixExt.Error(m_Log, GetPrefix(), "TotalSumMoneyListenerOnEventRaised() - DisplayTotalBaseSumMoney or DisplayTotalRealSumMoney is null");
				}
				return;
			}

			// The previous value is kept only so the trace below fires on an actual change.
			bool _oldVisible = m_IsTotalBaseSumMoneyVisible.Value;
			m_IsTotalBaseSumMoneyVisible.Value = ((double?)(Basket.DisplayTotalBaseSumMoney.Value) != Basket.DisplayTotalRealSumMoney.Value || Basket.DisplayTotalBaseSumMoney.Value.HasValue != Basket.DisplayTotalRealSumMoney.Value.HasValue);

			if (Logs.IsTrace(m_Log) && _oldVisible != m_IsTotalBaseSumMoneyVisible.Value)
			{
				PrefixExt.Trace(m_Log, GetPrefix(), "UpdateIsTotalBaseSumMoneyVisible() - {0} -> {1}. DisplayTotalBaseSumMoney: {2},  DisplayTotalRealSumMoney: {3}, DisplayTotalDiscountSumMoney: {4}", _oldVisible, m_IsTotalBaseSumMoneyVisible.Value, Basket.DisplayTotalBaseSumMoney, Basket.DisplayTotalRealSumMoney, Basket.DisplayTotalDiscountSumMoney);
			}
		}

		/// <summary>
		/// Listens to HoldState and IsLegacy, then sets the initial button visibility from the
		/// current values.
		/// </summary>
		private void BeginWatchForTakeBasketVisibility(ObraLix.Models.Pos.Sales.IBasket Basket)
		{
			m_TakeBasketVisibilityListener = new EventsListener(m_Log.DuplicateAdd("TakeBasketVisibilityListener"), Depends().On(Basket.HoldState).On(Basket.IsLegacy));

			m_TakeBasketVisibilityListener.EventRaised += TakeBasketVisibilityListenerOnEventRaised;

			// Инициализация показа/скрытия кнопки при подписке на событие
			UpdateIsTakeBasketVisible(Basket);
		}

		private void TakeBasketVisibilityListenerOnEventRaised(object Sender, System.EventArgs Args)
		{
			UpdateIsTakeBasketVisible(Basket);
		}

		/// <summary>
		/// A null basket leaves the flag unchanged. Any basket that is not held shows the button
		/// regardless of IsLegacy.
		/// </summary>
		private void UpdateIsTakeBasketVisible(ObraLix.Models.Pos.Sales.IBasket Basket)
		{
			if (Basket == null)
			{
				return;
			}

			// Если HoldState == Holded:
			//    если корзина - старого формата - то не показываем кнопку "Забрать продажу"
			//    иначе (если новой) - показываем
			if (Basket.HoldState.GetVal() == DisplayHoldState.Holded)
			{
				m_IsTakeBasketVisible.Value = !Basket.IsLegacy.GetVal();
			}
			else
			{
				m_IsTakeBasketVisible.Value = true;
			}
		}

		private void StopWatchForTakeBasketVisibility()
		{
			if (m_TakeBasketVisibilityListener == null)
			{
				return;
			}

			m_TakeBasketVisibilityListener.EventRaised -= TakeBasketVisibilityListenerOnEventRaised;
			m_TakeBasketVisibilityListener.Dispose();
			m_TakeBasketVisibilityListener = null;
		}

		/// <summary>
		/// Uses the same guard as the total-sum watcher: an existing listener is kept, and the
		/// initial state is computed right away.
		/// </summary>
		private void BeginWatchForSaleChequeStatus(ObraLix.Models.Pos.Sales.IBasket BasketToUse)
		{
			if (m_SaleChequeStatusListener != null)
			{
				if (Logs.IsWarning(m_Log))
				{
					PrefixExt.Warning(m_Log, GetPrefix(), "BeginWatchForSaleChequeStatus() - old m_SaleChequeStatusListener is not null.");
				}
				return;
			}

			m_SaleChequeStatusListener = new EventsListener(m_Log.DuplicateAdd("SaleChequeStatusListener"), Depends().On(BasketToUse.IsSaleChequeDone).On(BasketToUse.IsSaleChequePrinting));
			m_SaleChequeStatusListener.EventRaised += SaleChequeStatusListenerOnEventRaised;

			UpdateIsSaleChequeDoneVisible(BasketToUse);
		}

		/// <summary>
		/// Detaches, disposes and clears the listener, so a later BeginWatchForSaleChequeStatus can
		/// create a fresh one.
		/// </summary>
		private void StopWatchForSaleChequeStatus()
		{
			if (m_SaleChequeStatusListener == null)
			{
				return;
			}
			m_SaleChequeStatusListener.EventRaised -= SaleChequeStatusListenerOnEventRaised;
			m_SaleChequeStatusListener.Dispose();
			m_SaleChequeStatusListener = null;
		}

		private void SaleChequeStatusListenerOnEventRaised(object Sender, System.EventArgs E)
		{
			UpdateIsSaleChequeDoneVisible(Basket);
		}

		/// <summary>
		/// The done indicator is shown only when the cheque is done and no longer printing. For
		/// example, done true and printing true keep it hidden until printing ends.
		/// </summary>
		private void UpdateIsSaleChequeDoneVisible(ObraLix.Models.Pos.Sales.IBasket Basket)
		{
			if (Basket == null)
			{
				if (Logs.IsError(m_Log))
				{
					PrefixExt.Error(m_Log, GetPrefix(), "SaleChequeStatusListenerOnEventRaised() - Basket is null");
				}
				return;
			}

			if (Basket.IsSaleChequeDone == null || Basket.IsSaleChequePrinting == null)
			{
				if (Logs.IsError(m_Log))
				{
					PrefixExt.Error(m_Log, GetPrefix(), "SaleChequeStatusListenerOnEventRaised() - IsSaleChequeDone or IsSaleChequePrinting is null");
				}
				return;
			}

			m_IsSaleChequeDoneVisible.Value = Basket.IsSaleChequeDone.Value && !Basket.IsSaleChequePrinting.Value;
		}

		#region Incom coin acceptor device fault

		/// <summary>
		/// Обработчик событий в корзине по изменению ошибки купюроприемника
		/// </summary>
		/// <param name="Sender">Инициатор события</param>
		/// <param name="Args">Параметры события</param>
		private void MoneyIncomeFaultOnValueChanged(object Sender, System.EventArgs Args)
		{
			UpdateIsMoneyIncomeFault();
		}

		/// <summary>
		/// Обновить состояние отображения ошибки приема денег на экране в соответствии с текущим состоянием
		/// </summary>
		private void UpdateIsMoneyIncomeFault()
		{
			// Подписчики ожидают изменения значения => в этом месте должно быть
			// присвоение
			IsMoneyIncomeFault = !(bool)MoneyIncomeFault.GetVal();
		}
		#endregion

		#region Init/Deinit events

		/// <summary>
		/// Отписка от событий корзины
		/// </summary>
		/// <param name="Basket">Корзина</param>
		private void UnsubscribeFromBasketEvents(ObraLix.Models.Pos.Sales.IBasket Basket)
		{
			// A null basket is a no-op. Otherwise the direct handlers are removed, the cheque
			// helper is destroyed and every watcher is stopped, so the Begin guards pass when the
			// next basket is bound.
			if (Basket == null)
			{
				return;
			}

			Basket.MoneyIncomeFault.ValueChanged -= MoneyIncomeFaultOnValueChanged;
			Basket.PurchasesChanged -= PurchasesOnListChanged;

			Basket.CanAddFuelPurchase.ValueChanged -= CanAddFuelPurchaseOnValueChanged;

			UnsubscribeFromBasketChequesEvents();
			StopWatchForChequeButton();
			StopWatchForStornoChequeButton();
			StopWatchForTotalSumMoney();
			StopWatchForTakeBasketVisibility();
			StopWatchForDefaultPayModeToken();
			StopWatchForSaleChequeStatus();
		}

		/// <summary>
		/// This listener is only disposed and cleared; no handler is detached here.
		/// </summary>
		private void StopWatchForDefaultPayModeToken()
		{
			if (m_DefaultPayModeTokenListener == null)
			{
				return;
			}
			m_DefaultPayModeTokenListener.Dispose();
			m_DefaultPayModeTokenListener = null;
		}

		/// <summary>
		/// Destroys the cheque helper when one exists.
		/// </summary>
		private void UnsubscribeFromBasketChequesEvents()
		{
			if (m_BasketChequesProcessingHelper != null)
			{
				DestroyDisposable(m_BasketChequesProcessingHelper);
			}
		}

		#endregion

		/// <summary>
		/// The failed-printing check runs after SetBasket, so it works on the helper built for the
		/// current basket. It is skipped when no helper was created, for example when the screen
		/// has no basket.
		/// </summary>
		private void OnScreenOpened()
		{
			if (Logs.IsTrace(m_Log))
			{
				PrefixExt.Trace(m_Log, GetPrefix(), "OnScreenOpened()");
			}

			SetBasket(BasketScreen.Basket);
			ProcessScreenTasks();

			if (m_BasketChequesProcessingHelper != null)
			{
				m_BasketChequesProcessingHelper.CheckChequesForFailedPrinting();
			}
		}

		/// <summary>
		/// Selects the last purchase in the list. When that purchase cannot be modified, focus is
		/// also requested for it. With an empty list nothing changes.
		/// </summary>
		private void InitSelectedPurchase()
		{
			if (Purchases.Count > 0)
			{
				SelectedPurchase = Purchases.Last();

				if (!(bool)SelectedPurchase.CanModify.Value)
				{
					FocusPurchase = true;
				}

				if (Logs.IsTrace(m_Log))
				{
					PrefixExt.Trace(m_Log, GetPrefix(), "InitSelectedPurchase() - last purchase selected");
				}

			}
		}

		/// <summary>
		/// Add selects the last purchase, and Remove selects by the removed position. Other
		/// actions, such as Reset, Replace or Move, leave the selection as it is.
		/// </summary>
		private void PurchasesOnListChanged(object Sender, NotifyCollectionChangedEventArgs Args)
		{
			if (Args.Action == NotifyCollectionChangedAction.Add) 
			{
				InitSelectedPurchase();
			}

			if (Args.Action == NotifyCollectionChangedAction.Remove)
			{
				SelectPurchaseOnDelete(Args.OldStartingIndex);
			}
		}

		/// <summary>
		/// Picks the item that now occupies the removed position. For example, with three
		/// purchases, removing index 1 leaves a count of 2 and selects the former third item at
		/// index 1. Removing index 2 makes the index equal to the count, so the new last item is
		/// selected. An empty list leaves the selection untouched.
		/// </summary>
		private void SelectPurchaseOnDelete(int IndexOfRemovedPurchase)
		{

			int _index = IndexOfRemovedPurchase;

			if (Purchases.Count == 0)
			{
				return;
			}

			if (_index == Purchases.Count)
			{
				SelectedPurchase = Purchases.Last();
				return;
			}

			// Если удаляли в середине - выделяем тот который теперь становится на место удаленного
			SelectedPurchase = Purchases[_index];
		}

	#region Screen tasks

		/// <summary>
		/// Processes the create-fuel-purchase task before the selector tasks, and selection by pump
		/// comes last.
		/// </summary>
		private void ProcessScreenTasks()
		{
			ProcessCreateFuelPurchaseTask();

			ProcessOpenFuelSelectorTask();
			ProcessOpenGoodsSelectorTask();
			ProcessSelectFuelPurchaseByPumpTask();
		}

		/// <summary>
		/// Because of the Conditional attribute, calls to this method are dropped unless DEBUG is
		/// defined.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		private void LogTasks()
		{

			Func<object, string> toStr = (o) => o == null ? "0" : "1";

		}

		/// <summary>
		/// An unfinished fuel-selector task only sets IsFuelSelectorOpen; the task is not marked
		/// finished here.
		/// </summary>
		private void ProcessOpenFuelSelectorTask()
		{
			ObraLix.Screens.Pos.IOpenFuelSelectorTask _openFuelSelectorTask = BasketScreen.OpenFuelSelectorTask;
			if (_openFuelSelectorTask == null || _openFuelSelectorTask.IsFinished)
			{
				return;
			}

			IsFuelSelectorOpen = true;
		}

		/// <summary>
		/// Marks the task finished before opening the goods selector, so a later screen opening
		/// finds it finished and does not open the selector again.
		/// </summary>
		private void ProcessOpenGoodsSelectorTask()
		{
			ObraLix.Screens.Pos.IOpenGoodsSelectorTask _task = BasketScreen.OpenGoodsSelectorTask;
			if (_task == null || _task.IsFinished)
			{
				return;
			}

			_task.SetFinished();
			m_GasKitNavigation.Modal.Pos.GoodsSelector(Basket);
		}

		#endregion

	}

}
