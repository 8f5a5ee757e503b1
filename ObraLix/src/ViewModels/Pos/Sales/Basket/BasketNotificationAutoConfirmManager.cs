/*
 * Decides whether a basket notification may be confirmed without the user and, if so, queues that
 * confirmation through an async executor. TryAutoConfirmNotification filters by ownership,
 * confirmed state and notification kind, and sends eligible notifications to ConfirmNotification.
 * ConfirmNotification picks a button, marks the notification confirmed at once, and runs the
 * executor with a ConfirmNotificationData snapshot. The executor later calls
 * AutoConfirmNotificatonExecute, which asks the basket to confirm with that button.
 * OnAutoConfirmExecuted raises AutoConfirmFailed when that result is a failure.
 */
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using System;
using System.Linq;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Sales.Basket {
    /// <summary>
    /// Manager for auto-confirm notifications.
    /// </summary>
    internal class BasketNotificationAutoConfirmManager : IBasketNotificationAutoConfirmManager {
        /// <summary> Текстовый идентификатор события завершения авто подтверждения. </summary>
        public const string cAutoConfirmNotificationEventName = "AutoConfirmNotificaton";

        #region Private fields

        /// <summary>
        /// Used only in the constructor to build m_AutoConfirmExecutor.
        /// </summary>
        private readonly IAsyncExecutorFactory m_ExecutorFactory;
        private readonly ILog m_Log;
        /// <summary>
        /// Built once and bound to AutoConfirmNotificatonExecute, so every queued confirmation ends
        /// up in that method with its own ConfirmNotificationData.
        /// </summary>
        private readonly IExecutor<ConfirmNotificationData, Result> m_AutoConfirmExecutor;

        #endregion

        #region IBasketNotificationAutoConfirmManager properties and events

        /// <summary>
        /// Starts as an empty handler so the delegate is never null. OnAutoConfirmFailed can
        /// therefore invoke it without a null check, even with no subscribers.
        /// </summary>
        private EventHandler<AutoConfirmFailedEventArgs> m_AutoConfirmFailed = (Sender, Args) => { };
        /// <summary>
        /// Explicit accessors keep the backing delegate private. Subscribers are combined with, and
        /// removed from, the empty initial handler.
        /// </summary>
        public event EventHandler<AutoConfirmFailedEventArgs> AutoConfirmFailed {
            add { m_AutoConfirmFailed += value; }
            remove { m_AutoConfirmFailed -= value; }
        }

        #endregion

        #region Construction and destruction

        /// <param name="ExecutorFactory"> The executor factory. </param>
        /// <param name="Log"> The log service. </param>
        /// <exception cref="ArgumentNullException"> <paramref name="ExecutorFactory"/> is null. </exception>
        /// <exception cref="ArgumentNullException"> <paramref name="Log"/> is null. </exception>
        public BasketNotificationAutoConfirmManager(IAsyncExecutorFactory ExecutorFactory, ILog Log) {
            Argument.IsNotNull(() => ExecutorFactory);
            Argument.IsNotNull(() => Log);

            m_ExecutorFactory = ExecutorFactory;
            m_Log = Log;

            // The completion callback is not fixed here. ConfirmNotification passes
            // OnAutoConfirmExecuted on each Run.
            m_AutoConfirmExecutor = m_ExecutorFactory.Create<ConfirmNotificationData>(
                AutoConfirmNotificatonExecute, cAutoConfirmNotificationEventName);
        }

        #endregion

        #region IBasketNotificationAutoConfirmManager methods

        /// <summary>
        /// Try auto confirm notification for current basket
        /// </summary>
        /// <param name="Notification"> Basket notification </param>
        /// <returns> <see cref="ResCode.INVALID_PARAMETR" /> if parameters is invalid;
        /// <see cref="ResCode.ERR_BSKT_IS_NOT_CURRENT" /> if basket is not mine;
        /// <see cref="ResCode.NO_DATA" /> if notification is confirmed;
        /// <see cref="ResCode.ERR_WASNT_CONFIRMED" /> if notification is non confirmable;
        /// <see cref="ResCode.OK" /> if successful auto confirmation.</returns>
        public Result TryAutoConfirmNotification(IBasketNotification Notification) {
            // Checked before the trace region, because the logging below reads members of
            // Notification.
            if (Notification == null)
                return ResCode.INVALID_PARAMETR;

            // A notification without a basket gets Id<CBasket>.Invalid. The id is used only for
            // log prefixes, so a missing basket does not stop processing.
            Id<CBasket> basketId = Notification.Basket != null ? Notification.Basket.Id : Id<CBasket>.Invalid;
            // The return statements inside the using block still close the trace region.
            using (m_Log.TraceRegion(LogId.MakePrefix(basketId), "TryAutoConfirmNotification()")) {
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix(basketId), "{0} Kind:{1} {2} {3} {4} {5}",
                                LogId.MakeTag(Notification.NotificationId.GetVal(), "NotificationId"),
                                Notification.NotificationKind.GetVal(),
                                Notification.IsConfirmed.ToSign("isConfirmed"),
                                Notification.IsButtonConfirm.ToSign("confirmButton"),
                                Notification.IsButtonYes.ToSign("yesButton"),
                                Notification.IsButtonOk.ToSign("okButton"));

                // if Basket isn't mine
                if (Notification.Basket != null && IsBasketMine(Notification) == false) {
                    // The ownership test runs only when a basket is attached. A basketless
                    // notification skips it and goes on to the kind switch.
                    if (m_Log.IsTrace())
                        m_Log.Trace("TryAutoConfirmNotification: - basket is not mine, exit");
                    return ResCode.ERR_BSKT_IS_NOT_CURRENT;
                }

                // if already confirmed
                if (Notification.IsConfirmed) {
                    if (m_Log.IsTrace())
                        m_Log.Trace("TryAutoConfirmNotification: - already confirmed, exit");
                    // This check comes before the kind switch, so a repeated call for a
                    // notification already handed to ConfirmNotification stops here and does not
                    // queue a second confirmation.
                    return ResCode.NO_DATA;
                }

                // Each eligible case calls ConfirmNotification and breaks to ResCode.OK; every
                // other path jumps to default. The bool from ConfirmNotification is not checked.
                // OK therefore means the kind qualified, not that a button was found or that the
                // basket accepted the confirmation.
                switch (Notification.NotificationKind.GetVal()) {
                    // Card-presentation kinds are confirmed without looking at their Params.
                    case BasketNotificationKinds.CheckExtCard: // check external card presentation
                    case BasketNotificationKinds.PreCheckDiscountExtCard:
                    case BasketNotificationKinds.CheckPassSPCard:
                        // confirm card check
                        ConfirmNotification(Notification);
                        break;
                    // Package notifications are also confirmed unconditionally.
                    case BasketNotificationKinds.Package:
                        ConfirmNotification(Notification);
                        break;
                    case BasketNotificationKinds.SolroZoCardsPurchasesOperationResult:
                    case BasketNotificationKinds.SolroZoCardsPreCheckDiscountOperationResult:
                    case BasketNotificationKinds.SolroZoCardsPassSPOperationResult:
                        // A null Params value, or one of another type, fails the cast and ends up
                        // as non-confirmable.
                        ISolroZoCardsPurchasesOperationResultParam resultParam = Notification.Params.GetVal() as ISolroZoCardsPurchasesOperationResultParam;
                        if (resultParam == null)
                            goto default;
                        // User action cancelled
                        if (ConfirmUserCancelledAction(Notification))
                            break;
                        // Reached only when the result is not ResCode.UserBreak, because the
                        // helper above already confirmed that case. For example, a UserBreak
                        // result is confirmed and returns OK. Any other failing result goes to
                        // default and returns ERR_WASNT_CONFIRMED. Only a successful result is
                        // confirmed here.
                        Result result = resultParam.Result.GetVal();
                        if (m_Log.IsTrace())
                            m_Log.Trace(LogId.MakePrefix(basketId), "Result:      {0}", result);
                        if (result == false)
                            goto default;
                        // confirm notification
                        ConfirmNotification(Notification);
                        break;
                    case BasketNotificationKinds.SolroZoCardsCardBalanceResult:
                        // The cancellation check comes before the conflict check. A balance result
                        // with Result UserBreak is therefore confirmed even if it lists
                        // conflicting fuel kinds or departments.
                        ISolroZoCardsCardBalanceResultParam balanceParam = Notification.Params.GetVal() as ISolroZoCardsCardBalanceResultParam;
                        if (balanceParam == null)
                            goto default;
                        // User action cancelled
                        if (ConfirmUserCancelledAction(Notification))
                            break;
                        // if notification has deny operation
                        if (balanceParam.ConflictFuelKinds.Any()
                            || balanceParam.ConflictDepartments.Any())
                            goto default;
                        // Reached only when both conflict collections are empty. A single
                        // conflicting fuel kind or department leaves the notification for the
                        // user.
                        Result balanceResult = balanceParam.Result.GetVal();
                        if (m_Log.IsTrace())
                            m_Log.Trace(LogId.MakePrefix(basketId), "Result:      {0}", balanceResult);
                        if (balanceResult == false)
                            goto default;
                        // confirm notification
                        ConfirmNotification(Notification);
                        break;
                    case BasketNotificationKinds.LocalProcessingCardsActivationResult:
                        // Unlike the balance case, only fuel-kind conflicts block activation
                        // results. Departments are not checked.
                        ILocalProcessingCardsActivationResultParam cardActivationParam = Notification.Params.GetVal() as ILocalProcessingCardsActivationResultParam;
                        if (cardActivationParam == null)
                            goto default;
                        // User action cancelled
                        if (ConfirmUserCancelledAction(Notification))
                            break;
                        // if notification has deny operation
                        if (cardActivationParam.ConflictFuelKinds.Any())
                            goto default;
                        Result activationResult = cardActivationParam.Result.GetVal();
                        if (m_Log.IsTrace())
                            m_Log.Trace(LogId.MakePrefix(basketId), "Result:      {0}", activationResult);
                        if (activationResult == false)
                            goto default;
                        // confirm notification
                        ConfirmNotification(Notification);
                        break;
                    // Also covers every kind not listed above, so new kinds are non-confirmable
                    // until a case is added.
                    default:
                        if (m_Log.IsTrace())
                            m_Log.Trace(LogId.MakePrefix(basketId), "Notification is non confirmable");
                        return ResCode.ERR_WASNT_CONFIRMED;
                }
            }
            // auto confirm success
            return ResCode.OK;
        }

        /// <summary>
        /// Confirm single inactive notification
        /// </summary>
        /// <param name="Notification"> BasketNotification instance </param>
        /// <returns> bool value: true if successful</returns>
        public bool ConfirmNotification(IBasketNotification Notification) {
            // If notificationis null - exit return false
            if (Notification == null)
                return false;

            // if Basket isn't mine - error
            if (Notification.Basket != null && IsBasketMine(Notification) == false) {
                // Repeats the ownership test because this public method is also reached through
                // ConfirmUserCancelledAction and by outside callers. Here a foreign basket is
                // logged as an error, not as a trace.
                m_Log.Error("ConfirmNotification failed, basket is not mine");
                return false;
            }

            Id<CBasket> basketId = Notification.Basket != null ? Notification.Basket.Id : Id<CBasket>.Invalid;
            if (m_Log.IsTrace())
                m_Log.Trace(LogId.MakePrefix(basketId), "ConfirmNotification() call");

            // Try to get valid confirmation button for auto-confirm
            TSalesBasketNotifyConfirmButtons buttonToConfirm =
                GetValidConfirmationButtonForNotification(Notification);
            // Without a usable button, the method returns before IsConfirmed is set. The
            // notification stays open for the user.
            if (buttonToConfirm == TSalesBasketNotifyConfirmButtons.Undefinated)
            {
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix(basketId), "Try auto-confirm {0} failed - no usable button found",
                            LogId.MakeTag(Notification.NotificationId.GetVal(), "NotificationId"));
                return false;
            }

            // Set before the executor runs, so later TryAutoConfirmNotification calls return
            // NO_DATA. Nothing in this class clears the flag if the queued confirmation fails.
            // That failure is reported only through AutoConfirmFailed.
            Notification.IsConfirmed = true;

            // Create execute parameters
            ConfirmNotificationData param = new ConfirmNotificationData(
                Notification, buttonToConfirm, Notification.NotificationId.GetVal());

            // The returned task id is used only for logging. A true return from this method means
            // the confirmation was queued, not that the basket accepted it.
            Id<CTask> taskId = m_AutoConfirmExecutor.Run(param, OnAutoConfirmExecuted, true);

            if (m_Log.IsTrace())
                m_Log.Trace(LogId.MakePrefix(basketId), "Try auto-confirm {0} with {1} button. {2}",
                            LogId.MakeTag(Notification.NotificationId.GetVal(), "NotificationId"),
                            buttonToConfirm, LogId.MakeTag(taskId));

            return true;
        }

        /// <summary>
        /// Raises the event when auto confirm notification failed
        /// </summary>
        /// <param name="Args"> event args </param>
        protected virtual void OnAutoConfirmFailed(AutoConfirmFailedEventArgs Args) {
            // Safe to call with no subscribers because the delegate always holds the initial empty
            // handler.
            m_AutoConfirmFailed(this, Args);
        }

        #endregion

        #region Private classes

        /// <summary> Структура параметров события для <see cref="m_AutoConfirmExecutor" />. </summary>
        private struct ConfirmNotificationData {
            /// <summary>
            /// Идентификатор сообщения
            /// </summary>
            public Id<CMisc> NotificationId { get; private set; }
            /// <summary>
            /// Сообщение операции
            /// </summary>
            public IBasketNotification Notification { get; private set; }
            /// <summary>
            /// Кнопка авто подтверждения
            /// </summary>
            public TSalesBasketNotifyConfirmButtons AutoConfirmButton { get; private set; }
            /// <summary>
            /// Признак принадлежности корзины
            /// </summary>
            public bool IsBasketMine { get; private set; }

            /// <param name="Notification">Сообщение операции</param>
            /// <param name="AutoConfirmButton">Кнопка авто подтверждения</param>
            /// <param name="NotificationId">Идентификатор сообщения</param>
            public ConfirmNotificationData(IBasketNotification Notification, TSalesBasketNotifyConfirmButtons AutoConfirmButton, Id<CMisc> NotificationId) : this() {
                // Notification is dereferenced just below to read its basket, so a null is
                // rejected here first.
                Argument.IsNotNull(() => Notification);

                this.Notification = Notification;
                this.AutoConfirmButton = AutoConfirmButton;
                this.NotificationId = NotificationId;

                // Ownership is captured when the data is built, at queue time.
                // AutoConfirmNotificatonExecute uses this flag instead of reading the hold state
                // again. The test matches IsBasketMine.
                IsBasketMine = Notification.Basket != null && Notification.Basket.HoldState.GetVal() == DisplayHoldState.MeOwner;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Auto-confirms notification when the action was cancelled by user</summary>
        /// <param name="Notification">Сообщение задачи</param>
        /// <returns>bool value: true if user cancelled action detected</returns>
        private bool ConfirmUserCancelledAction(IBasketNotification Notification) {
            // Casts Params to all three result interfaces rather than trusting the caller's kind.
            // Whichever cast succeeds and carries ResCode.UserBreak triggers a confirmation; at
            // most one branch runs.
            bool isUserCancel = false;
            Id<CBasket> basketId = Notification.Basket != null ? Notification.Basket.Id : Id<CBasket>.Invalid;

            // A match calls ConfirmNotification, so it returns true even if no button was found
            // and nothing was queued.
            ISolroZoCardsCardBalanceResultParam balanceParam = Notification.Params.GetVal() as ISolroZoCardsCardBalanceResultParam;
            ISolroZoCardsPurchasesOperationResultParam purchasesParam =
                Notification.Params.GetVal() as ISolroZoCardsPurchasesOperationResultParam;
            ILocalProcessingCardsActivationResultParam cardActivationParam =
                Notification.Params.GetVal() as ILocalProcessingCardsActivationResultParam;
            // Check user cancel process detected and notification has param
            if (balanceParam != null && balanceParam.Result.GetVal() == ResCode.UserBreak) {
                ConfirmNotification(Notification);
                isUserCancel = true;
            }
            else if (purchasesParam != null && purchasesParam.Result.GetVal() == ResCode.UserBreak) {
                ConfirmNotification(Notification);
                isUserCancel = true;
            }
            else if (cardActivationParam != null && cardActivationParam.Result.GetVal() == ResCode.UserBreak) {
                ConfirmNotification(Notification);
                isUserCancel = true;
            }
            // Logs only when a cancellation was found. The caller then breaks out of its case,
            // which yields ResCode.OK.
            if (isUserCancel && m_Log.IsTrace())
                m_Log.Trace(LogId.MakePrefix(basketId), "{0} with res_err_USER_BREAK detected. Action cancelled by user, auto-confirming", 
                    LogId.MakeTag(Notification.NotificationId.Value, "NotificationId"));

            // A false return means the caller continues with its own result and conflict checks.
            return isUserCancel;
        }

        /// <summary>
        /// Get valid confirmation button for auto-confirm process
        /// </summary>
        /// <param name="Notification"> BasketNotification object </param>
        /// <returns> TSalesBasketNotifyConfirmButtons value: if button founded </returns>
        private TSalesBasketNotifyConfirmButtons GetValidConfirmationButtonForNotification(IBasketNotification Notification) {
            // Buttons are tried in the order Ok, Confirm, Yes. For example, a notification
            // offering both Yes and Confirm is confirmed with Confirm.
            if (Notification.IsButtonOk.GetVal())
                return TSalesBasketNotifyConfirmButtons.ButtonConfirmationOk;

            if (Notification.IsButtonConfirm.GetVal())
                return TSalesBasketNotifyConfirmButtons.ButtonConfirmationConfirm;

            if (Notification.IsButtonYes.GetVal())
                return TSalesBasketNotifyConfirmButtons.ButtonConfirmationYes;

            // Undefinated signals that no supported button exists. ConfirmNotification treats it
            // as a failure.
            return TSalesBasketNotifyConfirmButtons.Undefinated;
        }

        /// <summary> Call auto confirmation </summary>
        /// <param name="RequestData"> Request data </param>
        /// <returns> Результат подтверждения сообщения </returns>
        private Result AutoConfirmNotificatonExecute(ConfirmNotificationData RequestData) {
            // The basket is checked again at run time because this runs later through the
            // executor. A missing basket yields ResCode.NO_INIT, which reaches
            // OnAutoConfirmExecuted as a failure.
            if (RequestData.Notification.Basket == null) {
                m_Log.Error("AutoConfirmNotificatonExecute: Confirm notification failed, basket processor is not set");
                return ResCode.NO_INIT;
            }

            IBasket basket = RequestData.Notification.Basket;

            // Uses the ownership captured in ConfirmNotificationData, not the current hold state
            // of the basket.
            if (RequestData.IsBasketMine == false) {
                m_Log.Error("AutoConfirmNotificatonExecute: Confirm notification failed, basket is not mine");
                return ResCode.ERR_BSKT_IS_NOT_CURRENT;
            }

            if (m_Log.IsTrace())
                m_Log.Trace(LogId.MakePrefix(basket.Id), "Confirm notification using: {0} button", RequestData.AutoConfirmButton);
            // The basket's result becomes the task result that the executor hands to
            // OnAutoConfirmExecuted.
            Result res = basket.ConfirmNotificationButtons(RequestData.NotificationId, RequestData.AutoConfirmButton);
            if (m_Log.IsTrace())
                m_Log.Trace(LogId.MakePrefix(basket.Id), "Confirm notification result: {0}", res);
            return res;
        }

        /// <summary>
        /// Raises <see cref="AutoConfirmFailed" /> when auto confirmation failed
        /// </summary>
        /// <param name="Sender"> The sender. </param>
        /// <param name="Args"> Event parameter. </param>
        private void OnAutoConfirmExecuted(object Sender, TaskExecutedEventArgs<ConfirmNotificationData, Result> Args) {
            // Successful confirmations raise nothing. Only a failing Result, including NO_INIT or
            // ERR_BSKT_IS_NOT_CURRENT from the execute method, raises AutoConfirmFailed.
            if (Args.Result == false) {
                Id<CMisc> notificationId = Args.Param.NotificationId;
                Id<CBasket> basketId = Args.Param.Notification.Basket == null
                    ? Id<CBasket>.Invalid : Args.Param.Notification.Basket.Id;
                if (m_Log.IsTrace())
                    m_Log.Trace(LogId.MakePrefix(basketId), "AutoConfirm {0} failed for {1}",
                                LogId.MakeTag(notificationId, "NotificationId"), Args.TaskId);

                // Subscribers receive the notification, the button tried, the failing result and
                // the notification id. That lets them show the notification to the user, whose
                // IsConfirmed is still true.
                OnAutoConfirmFailed(new AutoConfirmFailedEventArgs(Args.Param.Notification, Args.Param.AutoConfirmButton, Args.Result, Args.Param.NotificationId));
            }
        }

        /// <summary>
        /// Returns false for a missing basket. Callers test Basket != null first, so for them a
        /// basketless notification counts as allowed, not as foreign.
        /// </summary>
        private bool IsBasketMine(IBasketNotification Notification) {
            return Notification.Basket != null && Notification.Basket.HoldState.GetVal() == DisplayHoldState.MeOwner;
        }
        #endregion
    }
}
