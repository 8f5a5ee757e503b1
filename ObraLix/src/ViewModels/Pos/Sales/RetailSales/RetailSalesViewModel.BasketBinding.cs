/*
 * Binds the retail sales view model to one basket at a time. When the basket screen opens, the
 * basket from GetBasketToSet replaces the current one. Handlers and listeners come off the old
 * Basket before the property is reassigned and go onto the new one after it. Then the basket's
 * state objects are copied into view-model properties, and the income lists, helpers and
 * additional-payment command are rebuilt. Event listeners turn pairs of basket values into
 * visibility flags. Purchase list changes steer SelectedPurchase: an addition selects the last
 * purchase, and a removal selects the purchase that slid into the freed slot.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Catel.Data;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.Sales.Basket;
using ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands;
using ObraLix.ViewModels.Pos.Sales.Basket.Helpers;
using LibCsMvvm.Commands;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers.impl;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales
{
   public partial class RetailSalesViewModel : GkViewModelBase, IBasketViewModel
   {
      #region Screen Handlers

      /// <summary>
      /// The basket is bound before the property-change notification goes out, so anything reacting
      /// to BasketScreenOpened already sees the new Basket and every property derived from it.
      /// </summary>
      private void BasketScreenOnScreenOpened(object Sender, EventArgs Args)
      {
         if (m_Log.IsTrace())
         {
            //--col The screen subview is opened and has corresponding parent basket data context. Sets new basket and raises corresponding property change event.
            m_Log.Trace(GetPrefix(), "BasketScreenOnScreenOpened()");
         }
         SetBasket();

         //--col Raise event to signalize that subview is created and ready to work with
         RaisePropertyChanged(() => BasketScreenOpened);
      }

      #endregion Screen Handlers

      #region Private members

      /// <summary>
      /// The null-conditional call covers the case where no cheques helper exists yet, for example
      /// when the chosen basket was null and binding returned early.
      /// </summary>
      private void SetBasket()
      {
         //--col Sets current basket
         //--col And check cheques for failed printing
         if (m_Log.IsTrace())
         {
            m_Log.Trace(GetPrefix(), "OnScreenOpened()");
         }
         SetBasket(GetBasketToSet());

         //--col Check for cheques failed to print
         m_BasketChequesProcessingHelper?.CheckChequesForFailedPrinting();
      }

      /// <summary>
      /// Picks the focus target by priority: the selected purchase first, then the add-goods button
      /// if its command can run, then the add-fuel button, and otherwise the sales button. An
      /// assignment expression yields the assigned value, so every path returns true.
      /// </summary>
      protected override bool DoRefreshFocus()
      {
         if (m_Log.IsTrace())
         {
            m_Log.Trace(GetPrefix(), "DoRefreshFocus(): SelectedPurchase: {0}",
               SelectedPurchase == null ? "null" : SelectedPurchase.Id.ToString());
         }

         if (SelectedPurchase != null)
         {
            return FocusPurchase = true;
         }

         if (OnAddGoodsPurchaseCanExecute())
         {
            return IsAddGoodsButtonFocused = true;
         }

         if (OnAddFuelPurchaseCanExecute())
         {
            return IsAddFuelButtonFocused = true;
         }

         return IsSalesButtonFocused = true;
      }

      /// <summary>
      /// The old additional-payment command is destroyed and the notifications handler is told
      /// about the new basket before the null check. Both steps therefore also run when BasketToUse
      /// is null.
      /// </summary>
      protected void SetBasket(IBasket BasketToUse)
      {
         //--col Set basket to work with
         using (m_Log.TraceRegion(GetPrefix(), "SetBasket()"))
         {
            DestroyCommand(AdditionalPayment);
            m_BasketNotificationsHandler.SetBasketProcessing(BasketToUse);

            // When the new basket is null, binding ends here. Basket, its event subscriptions and
            // its listeners stay as they were, but the additional-payment command has already been
            // destroyed above.
            if (BasketToUse == null) //--col not always --col
            {
               if (m_Log.IsWarning())
               {
                  m_Log.Warning(GetPrefix(), "SetBasket() - New basket is null");
               }

               return;
            }

            //--col Unsubscribe events
            UnsubscribeFromBasketEvents(Basket);

            //--col Set new basket
            Basket = BasketToUse;

            //--col Subscribe to events
            SubscribeToBasketEvents(BasketToUse);

            if (m_Log.IsTrace())
            {
               m_Log.Trace(GetPrefix(), "Using basket {0}", Basket.Id);
            }

            //--col Copy required states
            IsDefaultOrderModeBySum = Basket.IsDefaultOrderModeBySum;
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
            // Unlike the other copied states, this one comes from the basket's Restrictions object
            // rather than from the basket itself.
            IsFuelOverlimit = Basket.Restrictions.IsFuelOverlimit;
            IsCashPaymentUserInput = Basket.IsCashPaymentUserInput;
            DropCents = Basket.DropCents;


            // The cents-dropping helper is built from the newly assigned Basket.
            // RealSumMoneyDroppedCents is read from that helper right away, so the property
            // belongs to this basket.
            RegisterDisposable(ref m_RealSumMoneyDroppingCentsHelper,
               DroppingCentsHelper.ForRealSumMoney(Basket));
            RealSumMoneyDroppedCents = m_RealSumMoneyDroppingCentsHelper.Dropped;
            
            // The alarm helper receives the same basket as the rest of the view model.
            m_BankCardTerminalAlarmHelper.SetBasket(BasketToUse);

            // Runs once here because the ValueChanged handler only reacts to later changes.
            // Without this call, IsMoneyIncomeFault would keep the previous basket's value until
            // the fault changed.
            UpdateIsMoneyIncomeFault();

            //--col Set default selected purchase if not
            if (SelectedPurchase == null)
            {
               // An existing selection is kept. Only an empty selection falls back to the last
               // purchase.
               InitSelectedPurchase();
            }
            //--col Converters
            DisplayIncomeSumMoney = m_MeasurableEditorWithStatusFactory.Create(Basket.DisplayIncomeSumMoney,
               Param => Basket.SetBasketMoneyIncome(Param), Result =>
                  new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.Basket_SetIncome, Result)
                  { EventLevel = EventLevels.Error }, "Basket_SetBasketMoneyIncome");

            // Runs after the Can* states and DisplayIncomeSumMoney are set, so command
            // dependencies are computed from the new basket's values.
            UpdateCommandsDependenciesOnBasket();

            //--col Notifications
            m_BasketNotificationsHandler.UpdateNotificationPresentation();

            // Rebuilds the payment and bonus lists from the new basket's incomes.
            InitIncomesLists(BasketToUse);

            //--col Additional payment
            RegisterDisposable(ref m_AdditionalPaymentCommandsHelper,
               new AdditionalPaymentCommandsHelper(IncomeContextManager, m_PayModeManager, m_GasKitUiSettings,
                  m_GkCommandFactory, m_ExecutorWithStatusFactory, m_Log));

            //--col Need to recreate this command manually becouse of some changes in MoneyIncomeFault behavior and validation
            RegisterCommand(AdditionalPayment = m_AdditionalPaymentCommandsHelper.AdditionalPayment);
         }
      }

      /// <summary>
      /// Splits Basket.Incomes into two filtered views that each wrap items in a
      /// PaymentIncomeContext. PaymentIncomes gets every income whose type is not Bonus, and
      /// BonusIncomes gets the Bonus ones. The two filters are complementary, so each income
      /// appears in exactly one list. A null basket logs an error and leaves both properties as
      /// fresh empty collections.
      /// </summary>
      private void InitIncomesLists(IBasket Basket)
      {
         if (Basket == null)
         {
            if (m_Log.IsError())
            {
               m_Log.Error(GetPrefix(), "InitIncomesLists() - Basket should not be null");
            }

            PaymentIncomes = new ObservableCollection<IPaymentIncomeContext>();
            BonusIncomes = new ObservableCollection<IPaymentIncomeContext>();

            return;
         }

         // The filter is set in the initializer, right after the collection is built over
         // Basket.Incomes.
         var payments = new FilteredCollection<IPaymentIncome>(Basket.Incomes)
         {
            Filter =
               PaymentIncome =>
                  PaymentIncome.IncomeType != IncomeTypes.Bonus
         };
         var paymentsMapper = new ObservableCollectionMapper<IPaymentIncomeContext, IPaymentIncome>(
            payments, Income => new PaymentIncomeContext(Income), Collection: null, DisposeIt: false);

         var bonuses = new FilteredCollection<IPaymentIncome>(Basket.Incomes)
         {
            Filter = PaymentIncome => PaymentIncome.IncomeType == IncomeTypes.Bonus
         };
         var bonusesMapper =
            new ObservableCollectionMapper<IPaymentIncomeContext, IPaymentIncome>(bonuses,
               Income => new PaymentIncomeContext(Income), Collection: null, DisposeIt: false);

         // All four objects are stored in view-model fields through RegisterDisposable before
         // being exposed, so they are tracked for later disposal.
         RegisterDisposable(ref m_Bonuses, bonuses);
         RegisterDisposable(ref m_Payments, payments);
         RegisterDisposable(ref m_PaymentsMapper, paymentsMapper);
         RegisterDisposable(ref m_BonusesMapper, bonusesMapper);

         PaymentIncomes = paymentsMapper;
         BonusIncomes = bonusesMapper;
      }

      /// <summary>
      /// Each watcher started here has a matching stop call in UnsubscribeFromBasketEvents. The two
      /// methods must be kept in step when a watcher is added or removed.
      /// </summary>
      private void SubscribeToBasketEvents(IBasket BasketToUse)
      {
         if (BasketToUse == null)
         {
            if (m_Log.IsWarning())
            {
               m_Log.Warning(GetPrefix(), "SubscribeToBasketEvents() - Basket is null.");
            }

            return;
         }

         //--col Income SumMoney validation
         BasketToUse.MoneyIncomeFault.ValueChanged +=
            MoneyIncomeFaultOnValueChanged;


         //--col Subscribe to changes in Purchases
         BasketToUse.PurchasesChanged += PurchasesOnListChanged;

         //--col Subscribe to events for basket cheques
         SubscribeToBasketChequesEvents(BasketToUse);

         //--col Subscribe to events for buttons states
         BeginWatchForChequeButton(BasketToUse);
         BeginWatchForStornoChequeButton(BasketToUse);

         // BeginWatchForTotalSumMoney and BeginWatchForSaleChequeStatus return early if their
         // listener field is still set. That is why SetBasket calls UnsubscribeFromBasketEvents,
         // which clears those fields, before subscribing to the new basket.
         BeginWatchForTotalSumMoney(BasketToUse);
         BeginWatchForTakeBasketVisibility(BasketToUse);
         BeginWatchForSaleChequeStatus(BasketToUse);

         // Called last, after every watcher in this method is in place.
         OnSubscribeToBasketEvents(BasketToUse);
      }

      /// <summary>
      /// The helper is built from the Basket property rather than the parameter. By this point
      /// SetBasket has already assigned Basket = BasketToUse, so both refer to the same basket.
      /// </summary>
      private void SubscribeToBasketChequesEvents(IBasket BasketToUse)
      {
         if (BasketToUse == null)
         {
            if (m_Log.IsWarning())
            {
               m_Log.Warning(GetPrefix(), "SubscribeToBasketChequesEvents() - Basket is null.");
            }

            return;
         }

         RegisterDisposable(ref m_BasketChequesProcessingHelper,
            new BasketChequesProcessingHelper(Basket, Basket.Cheques, m_ExecutorWithStatusFactory, m_FiscalRegManager,
               m_UiEnumLocalizator, m_ShowMessageBox, m_Log.DuplicateAdd("BasketChequesProcessingHelper")));
      }

      /// <summary>
      /// Builds a listener over the basket's display base total and display real total, then
      /// computes the flag once immediately so it is correct before either value changes. A
      /// leftover listener from an earlier basket makes this method log a warning and do nothing.
      /// </summary>
      private void BeginWatchForTotalSumMoney(IBasket BasketToUse)
      {
         if (m_TotalSumMoneyListener != null)
         {
            if (m_Log.IsWarning())
            {
               m_Log.Warning(GetPrefix(), "BeginWatchForTotalSumMoney() - old m_TotalSumMoneyListener is not null.");
            }

            return;
         }

         m_TotalSumMoneyListener =
            new EventsListener(m_Log.DuplicateAdd("TotalSumMoneyListener"), Depends().On(BasketToUse.DisplayTotalBaseSumMoney).On(BasketToUse.DisplayTotalRealSumMoney));
         m_TotalSumMoneyListener.EventRaised += TotalSumMoneyListenerOnEventRaised;

         UpdateIsTotalBaseSumMoneyVisible(BasketToUse);
      }

      /// <summary>
      /// Detaches the handler before disposing and clears the field, so a later Begin call can
      /// create a fresh listener.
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

      /// <summary>
      /// Reads the current Basket property, not the basket the listener was created for.
      /// </summary>
      private void TotalSumMoneyListenerOnEventRaised(object Sender, EventArgs Args)
      {
         UpdateIsTotalBaseSumMoneyVisible(Basket);
      }

      /// <summary>
      /// The total base sum is shown only when the base and real totals differ. For example, base
      /// 100 and real 90 make it visible, while base 100 and real 100 hide it. A null basket or a
      /// null total leaves the flag unchanged.
      /// </summary>
      private void UpdateIsTotalBaseSumMoneyVisible(IBasket Basket)
      {
         if (Basket == null)
         {
            if (m_Log.IsError())
            {
               m_Log.Error(GetPrefix(), "TotalSumMoneyListenerOnEventRaised() - Basket is null");
            }

            return;
         }

         if (Basket.DisplayTotalBaseSumMoney == null || Basket.DisplayTotalRealSumMoney == null)
         {
            if (m_Log.IsError())
            {
               m_Log.Error(GetPrefix(), "TotalSumMoneyListenerOnEventRaised() - DisplayTotalBaseSumMoney or DisplayTotalRealSumMoney is null");
            }

            return;
         }

         // The previous value is kept only so the trace records actual transitions.
         var isTotalSumMoneyVisible = m_IsTotalBaseSumMoneyVisible.Value;
         m_IsTotalBaseSumMoneyVisible.Value = Basket.DisplayTotalBaseSumMoney.Value != Basket.DisplayTotalRealSumMoney.Value;

         if (m_Log.IsTrace() && isTotalSumMoneyVisible != m_IsTotalBaseSumMoneyVisible.Value)
         {
            m_Log.Trace(GetPrefix(), "UpdateIsTotalBaseSumMoneyVisible() - {0} -> {1}. DisplayTotalBaseSumMoney: {2},  DisplayTotalRealSumMoney: {3}, DisplayTotalDiscountSumMoney: {4}", isTotalSumMoneyVisible, m_IsTotalBaseSumMoneyVisible.Value, Basket.DisplayTotalBaseSumMoney, Basket.DisplayTotalRealSumMoney, Basket.DisplayTotalDiscountSumMoney);
         }
      }



      /// <summary>
      /// Watches HoldState and IsLegacy and sets the initial visibility at once. Unlike the other
      /// Begin methods, this one has no check for an existing listener.
      /// </summary>
      private void BeginWatchForTakeBasketVisibility(IBasket Basket)
      {
         m_TakeBasketVisibilityListener =
            new EventsListener(m_Log.DuplicateAdd("TakeBasketVisibilityListener"), Depends().On(Basket.HoldState).On(Basket.IsLegacy));
         m_TakeBasketVisibilityListener.EventRaised += TakeBasketVisibilityListenerOnEventRaised;

         UpdateIsTakeBasketVisible(Basket);
      }

      private void TakeBasketVisibilityListenerOnEventRaised(object Sender, EventArgs Args)
      {
         UpdateIsTakeBasketVisible(Basket);
      }

      /// <summary>
      /// A basket on hold shows the take button only if it is not legacy; any other hold state
      /// always shows it. For example, OnHold with IsLegacy true hides the button. A null basket
      /// leaves the flag untouched.
      /// </summary>
      private void UpdateIsTakeBasketVisible(IBasket Basket)
      {
         if (Basket == null)
         {
            return;
         }

         if (Basket.HoldState.GetVal() == DisplayHoldState.OnHold)
         {
            m_IsTakeBasketVisible.Value = !Basket.IsLegacy.GetVal();
         }
         else
         {
            m_IsTakeBasketVisible.Value = true;
         }
      }

      /// <summary>
      /// Same teardown order as the other listeners: detach, dispose, clear the field.
      /// </summary>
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
      /// Builds a listener over IsSaleChequeDone and IsSaleChequePrinting and computes the flag
      /// immediately. A listener still set from an earlier basket causes a warning and an early
      /// return.
      /// </summary>
      private void BeginWatchForSaleChequeStatus(IBasket BasketToUse)
      {
         if (m_SaleChequeStatusListener != null)
         {
            if (m_Log.IsWarning())
            {
               m_Log.Warning(GetPrefix(), "BeginWatchForSaleChequeStatus() - old m_SaleChequeStatusListener is not null.");
            }

            return;
         }

         m_SaleChequeStatusListener =
            new EventsListener(m_Log.DuplicateAdd("SaleChequeStatusListener"), Depends().On(BasketToUse.IsSaleChequeDone).On(BasketToUse.IsSaleChequePrinting));

         m_SaleChequeStatusListener.EventRaised += SaleChequeStatusListenerOnEventRaised;

         UpdateIsSaleChequeDoneVisible(BasketToUse);
      }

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

      private void SaleChequeStatusListenerOnEventRaised(object Sender, EventArgs E)
      {
         UpdateIsSaleChequeDoneVisible(Basket);
      }

      /// <summary>
      /// The flag is true only when the sale cheque is done and not printing. Done true with
      /// printing false shows it; done true with printing true hides it. Null inputs leave the flag
      /// unchanged.
      /// </summary>
      private void UpdateIsSaleChequeDoneVisible(IBasket Basket)
      {
         if (Basket == null)
         {
            if (m_Log.IsError())
            {
               m_Log.Error(GetPrefix(), "SaleChequeStatusListenerOnEventRaised() - Basket is null");
            }

            return;
         }

         if (Basket.IsSaleChequeDone == null || Basket.IsSaleChequePrinting == null)
         {
            if (m_Log.IsError())
            {
               m_Log.Error(GetPrefix(), "SaleChequeStatusListenerOnEventRaised() - IsSaleChequeDone or IsSaleChequePrinting is null");
            }

            return;
         }


         m_IsSaleChequeDoneVisible.Value = Basket.IsSaleChequeDone.Value && !Basket.IsSaleChequePrinting.Value;
      }

      private void MoneyIncomeFaultOnValueChanged(object Sender, EventArgs Args)
      {
         UpdateIsMoneyIncomeFault();
      }

      /// <summary>
      /// Reads the view model's MoneyIncomeFault copied in SetBasket and stores its negation. So
      /// IsMoneyIncomeFault is true when the underlying fault value is false.
      /// </summary>
      private void UpdateIsMoneyIncomeFault()
      {
         IsMoneyIncomeFault = !MoneyIncomeFault.GetVal();
      }

      /// <summary>
      /// A null basket is allowed and does nothing; this happens on the first binding, when no
      /// Basket is set yet. Each Stop method returns quietly if its listener is already cleared.
      /// </summary>
      private void UnsubscribeFromBasketEvents(IBasket Basket)
      {
         if (Basket == null)
         {
            return;
         }

         Basket.MoneyIncomeFault.ValueChanged -=
            MoneyIncomeFaultOnValueChanged;

         Basket.PurchasesChanged -= PurchasesOnListChanged;

         UnsubscribeFromBasketChequesEvents();
         StopWatchForChequeButton();
         StopWatchForStornoChequeButton();
         StopWatchForTotalSumMoney();
         StopWatchForTakeBasketVisibility();
         StopWatchForDefaultPayModeToken();
         StopWatchForSaleChequeStatus();
         OnUnsubscribeFromBasketEvents(Basket);
      }

      /// <summary>
      /// Only disposes the listener; no event handler is detached here.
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
      /// Destroys the cheques helper through the disposable registry when one exists.
      /// </summary>
      private void UnsubscribeFromBasketChequesEvents()
      {
         if (m_BasketChequesProcessingHelper != null)
         {
            DestroyDisposable(m_BasketChequesProcessingHelper);
         }
      }

      #endregion Private members

      #region Screen Properties Handlers

      /// <summary>
      /// Selects the last purchase when the list is not empty. If that purchase cannot be modified,
      /// focus goes straight to it. An empty list leaves the selection as it is.
      /// </summary>
      private void InitSelectedPurchase()
      {
         //--col Default selected purchase is the latest basket purchase if not
         if (Purchases.Count > 0)
         {
            SelectedPurchase = Purchases.Last();

            if (!SelectedPurchase.CanModify.Value) //--col Purchase doesnt support modification. We can avoid check IsPurchaseSelected
            {
               FocusPurchase = true;
            }

            if (m_Log.IsTrace())
            {
               m_Log.Trace(GetPrefix(), "InitSelectedPurchase() - last purchase selected");
            }
         }
      }

      /// <summary>
      /// Only Add and Remove are handled. An addition always moves the selection to the last
      /// purchase, even if another purchase was selected. Replace, Move and Reset leave the
      /// selection alone.
      /// </summary>
      private void PurchasesOnListChanged(object Sender, NotifyCollectionChangedEventArgs Args)
      {
         //--col Add one purchases
         if (Args.Action == NotifyCollectionChangedAction.Add)
         {
            InitSelectedPurchase();
         }

         //--col Remove purchase
         if (Args.Action == NotifyCollectionChangedAction.Remove) //--col we get notification after removal.
         {
            SelectPurchaseOnDelete(Args.OldStartingIndex);
         }
      }

      /// <summary>
      /// Runs after removal, so the list has already shrunk. With [A, B, C], removing B at index 1
      /// leaves [A, C]; index 1 is below the count of 2, so C is selected. Removing C at index 2
      /// makes the index equal the count of 2, so the new last item, B, is selected.
      /// </summary>
      private void SelectPurchaseOnDelete(int IndexOfRemovedPurchase)
      {
         //--col Select new purchase after current one was removed
         var index = IndexOfRemovedPurchase;

         if (Purchases.Count == 0) //--col we cannot select anything
         {
            return;
         }

         //--col If we removed last item in the purchases list, Select current last element (safe. There is a check before that Purchase count > 0)
         if (index == Purchases.Count)
         {
            SelectedPurchase = Purchases.Last();
            return;
         }

         //--col Select purchase where index was shifted to replace old one
         SelectedPurchase = Purchases[index];
      }

      /// <summary>
      /// A change of selection recomputes whatever depends on the selected purchase for removal.
      /// </summary>
      private void OnSelectedPurchaseChanged(AdvancedPropertyChangedEventArgs Args)
      {
         UpdateRemovePurchaseDependencies();
      }
      #endregion Screen Properties Handlers

      #region private members

      /// <summary>
      /// Every log call in this file uses this prefix, keyed by the current basket's id. Before any
      /// basket is bound, the invalid CBasket id is used, so logging still works.
      /// </summary>
      protected Prefix GetPrefix()
      {
         //--col Get logging prefix depending on basket
         if (Basket == null)
         {
            return LogId.MakePrefix<CBasket>(Id<CBasket>.Invalid);
         }

         return LogId.MakePrefix<CBasket>(Basket.Id);
      }

      #endregion private members
   }
}
