/*
 * Drives a basket notification dialog where the cashier adjusts, payment by payment, the sums to
 * be reversed in a storno cheque, then confirms or cancels. When the dialog first becomes visible,
 * each storno-side payment entry is paired by payment income id with a basket income and a
 * sale-side entry, and each complete pair becomes an editable PaymentModification. Every sum edit
 * re-runs the basket processing check, and its Result decides whether the confirm command can run.
 * Confirm sends the edited sums and the storno totals to basket processing. Cancel asks basket
 * processing to confirm the notification's cancellation.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
   public class StornoChequePaymentParamViewModel
      : BaseNotificationParamViewModel<IStornoChequePaymentParam> 
   {
      private readonly IPayModeManager m_PayModeManager;
      private readonly IGasKitStatusService m_GasKitStatusService;
      private readonly IDispatcherMeasurableEditorWithStatusFactory m_DispatcherMeasurableEditorFactory;

      /// <summary>
      /// One editable entry per paired payment, in the order of the storno-side payment list. It is
      /// filled only once, by InitPaymentModificationsList, and SelectedPaymentIndex indexes into
      /// it.
      /// </summary>
      private readonly ObservableCollection<PaymentModification> m_PaymentModificationsList =
         new ObservableCollection<PaymentModification>();

      /// <summary>
      /// Holds the latest basket check result. It starts as Result.Yes, so confirm is allowed until
      /// the first check runs.
      /// </summary>
      private readonly DispatcherEditableValue<Result> m_AreCorrectedSumsValid
         = new DispatcherEditableValue<Result>(Result.Yes);

      //Проинициализированно ли локальное состояние изменённых платежей. Оно проинициализированно при первой отображении данного окна отображения диалога.
      private bool m_PaymentModificationsListInitialized;

      [SuppressMessage("ReSharper", "RedundantDefaultsMemberInitializer")]
      private int m_SelectedPaymentIndex = default(int);

      /// <summary>
      /// Sale-side payment entries, captured once during initialization. CheckSumsValidity uses
      /// them as the baseline for each check, so they must be built before the first check.
      /// </summary>
      private List<StornoPaymentModificationData> m_SaleModificationsList;

      public StornoChequePaymentParamViewModel(IStornoChequePaymentParam Params,
         IPayModeManager PayModeManager, IGkCommandFactory CommandFactory,
         IGasKitStatusService GasKitStatusService,
         IDispatcherMeasurableEditorWithStatusFactory DispatcherMeasurableEditorFactory,
         ILog Log)
         : base(Params, CommandFactory, Log)
      {
         m_PayModeManager = PayModeManager;
         m_GasKitStatusService = GasKitStatusService;
         m_DispatcherMeasurableEditorFactory = DispatcherMeasurableEditorFactory;

         // Confirm snapshots its data when it executes. Because it depends on
         // AreCorrectedSumsValid, its can-execute state is re-evaluated whenever a validity check
         // stores a new result, and a forbidden attempt is reported with the confirm event.
         RegisterCommand(ConfirmStornoModifications = CommandFactory
            .CreateAsyncCommand(ConfirmStornoModificationsData, OnConfirmStornoModificationsExecute, "ConfirmStornoModificationsCmd")
            .CanExecute(OnConfirmStornoModificationsCanExecute, (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.BasketNotification_ConfirmStornoModifications),
               Depends().On(AreCorrectedSumsValid))
            .WithStatus(Result =>
               new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.BasketNotification_ConfirmStornoModifications, Result))
            .Build());

         // The processing and notification id are read when the command runs, not when the view
         // model is built.
         RegisterCommand(CancelStornoModifications = CommandFactory
            .CreateAsyncCommand(() => new BasketProcessingData(BasketProcessing, NotificationId.GetVal()),
               OnCancelStornoModificationsExecute, "CancelStornoModifications")
            .WithStatus(Result =>
               new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.BasketNotification_CancelStornoModifications, Result))
            .Build());

         RegisterCommand(SelectNextPayment = CommandFactory.CreateCommand(SelectNextPaymentExecute, nameof(SelectNextPaymentExecute)).Build());
         RegisterCommand(SelectPreviousPayment = CommandFactory.CreateCommand(SelectPreviousPaymentExecute, "SelectedPreviousPayment").Build());
      }

      #region Properties

      public int SelectedPaymentIndex
      {
         get { return m_SelectedPaymentIndex; }
         set
         {
            m_SelectedPaymentIndex = value;
            RaisePropertyChanged("SelectedPaymentIndex");
         }
      }

      public ISum StornoBonusCount
      {
         get { return Params.StornoData.BonusCount; }
      }

      public ISum StornoTotalMoneySum
      {
         get { return Params.StornoData.TotalMoneySum; }
      }

      public ISum SaleBonusCount
      {
         get { return Params.SaleData.BonusCount; }
      }

      public ISum SaleTotalMoneySum
      {
         get { return Params.SaleData.TotalMoneySum; }
      }

      public ObservableCollection<PaymentModification> PaymentModificationsList
      {
         get { return m_PaymentModificationsList; }
      }

      private IValue<Result> AreCorrectedSumsValid
      {
         get { return m_AreCorrectedSumsValid; }
      }

      #endregion

      public ICommand ConfirmStornoModifications { get; private set; }

      /// <summary>
      /// Copies the current edited and maximum sums of every modification, so later edits do not
      /// change data already handed to the command.
      /// </summary>
      private ConfirmStornoModificationsData ConfirmStornoModificationsData()
      {
         var modficationsList = m_PaymentModificationsList.Select(Modification =>
            new StornoPaymentModificationData(Modification.PaymentIncomeId,
               MeasureData.ForMeasurable<ISum>(Modification.UpdatedSum),
               MeasureData.ForMeasurable<ISum>(Modification.StornoMaxSum))).ToList();

         return new ConfirmStornoModificationsData(BasketProcessing, modficationsList, StornoTotalMoneySum.Data(), StornoBonusCount.Data(), NotificationId.GetVal());
      }

      /// <summary>
      /// Each missing input is logged and returns its own Result code, so basket processing is only
      /// called with both a processing object and a modifications list.
      /// </summary>
      private Result OnConfirmStornoModificationsExecute(ConfirmStornoModificationsData data)
      {
         var processing = data.BasketProcessing;
         if (processing == null)
         {
            Logs.Error(m_Log, "ConfirmStornoModificationsProc() - BasketProcessing is null");
            return Result.BasketProcessingIsNull;
         }

         var modificationsList = data.Modifications;
         if (modificationsList == null)
         {
            Logs.Error(m_Log, "ConfirmStornoModificationsProc() - Modifications is null");
            return Result.NotificationParamIsNull;
         }

         return processing.ConfirmNotificationStornoChequePaymentParams
            (
               data.NotificationId,
               modificationsList,
               data.TotalSum,
               data.BonusCount
            );
      }

      /// <summary>
      /// The argument is ignored; the answer is simply the last stored check result.
      /// </summary>
      private Result OnConfirmStornoModificationsCanExecute(ConfirmStornoModificationsData Data)
      {
         return AreCorrectedSumsValid.Value;
      }

      public ICommand CancelStornoModifications { get; private set; }

      /// <summary>
      /// Data.Processing holds the BasketProcessing value read when the command ran, and may be
      /// null at that point.
      /// </summary>
      private Result OnCancelStornoModificationsExecute(BasketProcessingData Data)
      {
         if (Data.Processing == null)
         {
            Logs.Warning(m_Log, "OnCancelStornoModificationsExecute(): Data.Processing == null");
            return Result.NullReference;
         }
         return Data.Processing.ConfirmNotificationCancel(Data.NotificationId);
      }

      public ICommand SelectPreviousPayment { get; private set; }

      /// <summary>
      /// Stops at the first payment. From index 0 nothing changes and the command still reports
      /// success.
      /// </summary>
      private Result SelectPreviousPaymentExecute()
      {
         if (SelectedPaymentIndex > 0)
         {
            SelectedPaymentIndex--;
         }
         return Result.Yes;
      }

      public ICommand SelectNextPayment { get; private set; }

      private Result SelectNextPaymentExecute()
      {
         // With 3 payments the index stops at 2. With an empty list Count - 1 is -1, so the index
         // stays at 0.
         if (SelectedPaymentIndex < PaymentModificationsList.Count - 1)
         {
            SelectedPaymentIndex++;
         }
         return Result.Yes;
      }

      #region Initialization

      /// <summary>
      /// The list is built before the base initialization runs. Later calls hit the initialized
      /// guard, which logs a warning and returns.
      /// </summary>
      public override void InitializeOnVisible()
      {
         InitPaymentModificationsList();
         base.InitializeOnVisible();
      }

      private void InitPaymentModificationsList()
      {
         if (m_PaymentModificationsListInitialized)
         {
            Logs.Warning(m_Log, "InitPaymentModificationsList() - already initialized.");
            return;
         }

         // The loop walks the StornoData entries; the SaleData entry with the same payment income
         // id is looked up inside it.
         var saleEntries = Params.StornoData.PaymentSumList;
         var stornoEntries = Params.SaleData.PaymentSumList;

         foreach (var saveEntry in saleEntries)
         {
            var paymentIncomeId = saveEntry.PaymentIncomeId;

            // Entries whose id matches no basket income's active payment id are logged and
            // skipped, so the dialog may show fewer payments than the notification holds.
            var paymentIncome = Basket.Incomes.FirstOrDefault(Income => Income.ActivePaymentId == paymentIncomeId);
            if (paymentIncome == null)
            {
                Logs.Error(m_Log, "InitPaymentModificationsList() - PaymentIncome '{0}' not found", paymentIncomeId);
               continue;
            }

            // If the id appears more than once in SaleData, only the first match is used.
            var stornoEntry = stornoEntries.FirstOrDefault(Entry => Entry.PaymentIncomeId == paymentIncomeId);
            if (stornoEntry == null)
            {
                Logs.Error(m_Log, "InitPaymentModificationsList() - Pair entry for income '{0}' not found", paymentIncomeId);
               continue;
            }

            // The SaleData entry is passed as the original entry and the StornoData entry as the
            // updated one.
            AddPaymentModification(paymentIncomeId, paymentIncome, stornoEntry, saveEntry);
         }

         // Unlike the loop above, this takes every SaleData entry, including those that were
         // skipped.
         m_SaleModificationsList = Params.SaleData.PaymentSumList.Select(Entry =>
            new StornoPaymentModificationData(Entry.PaymentIncomeId, Entry.PaySum.Data(), Entry.MaxSum.Data()))
            .ToList();

         // Sets the initial validity, so confirm reflects the loaded sums before any edit.
         CheckSumsValidity();

         m_PaymentModificationsListInitialized = true;
      }

      private void AddPaymentModification(Id<CPaymentIncome> PaymentIncomeId, IPaymentIncome PaymentIncome,
         IPaymentEntry OriginalPaymentEntry, IPaymentEntry UpdatedPaymentEntry)
      {
         var payment = new PaymentModification
            (
               PaymentIncomeId, PaymentIncome.PayModeId, OriginalPaymentEntry, UpdatedPaymentEntry,
               m_PayModeManager, m_DispatcherMeasurableEditorFactory,
               m_Log.DuplicateAdd("PaymentModification")
            );
         // Each sum edit triggers a new validity check, which may enable or disable confirm.
         payment.SumModified += (Sender, Args) =>
            {
               CheckSumsValidity();
            };

         m_PaymentModificationsList.Add(payment);
      }

      #endregion

      /// <summary>
      /// Builds the corrected list the same way as the confirm snapshot, then stores the basket
      /// processing verdict. The verdict compares the corrected list and storno totals against the
      /// sale baseline and sale totals.
      /// </summary>
      private void CheckSumsValidity()
      {
         var correctedList = m_PaymentModificationsList.Select(Modification =>
            new StornoPaymentModificationData(Modification.PaymentIncomeId,
               MeasureData.ForMeasurable<ISum>(Modification.UpdatedSum),
               MeasureData.ForMeasurable<ISum>(Modification.StornoMaxSum))).ToList();

         m_AreCorrectedSumsValid.Value = BasketProcessing
            .CheckBasketStornoPayments(m_SaleModificationsList,
               Params.SaleData.TotalMoneySum.Data(), Params.SaleData.BonusCount.Data(), correctedList, StornoTotalMoneySum.Data(), StornoBonusCount.Data());
      }

      /// <summary>
      /// Pairs the processing object with the notification id so the cancel command gets both in
      /// one argument.
      /// </summary>
      private struct BasketProcessingData
      {
         public BasketProcessingData(IBasketProcessing Processing, Id<CMisc> NotificationId)
            : this()
         {
            this.Processing = Processing;
            this.NotificationId = NotificationId;
         }

         public IBasketProcessing Processing { get; private set; }

         public Id<CMisc> NotificationId { get; private set; }
      }
   }
}
