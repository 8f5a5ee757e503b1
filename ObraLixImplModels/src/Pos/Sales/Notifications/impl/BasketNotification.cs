/*
 * Keeps a per-basket model of one notification that is read from an IGkBasketNotifications source
 * and exposed as observable values. The constructor checks its inputs and calls Update right away.
 * Each Update reads the notification id, the kind, and the button and focus flags into value
 * holders that the public getters return. It then picks a parameters object by kind, and for the
 * print kinds also by message code. That object is refreshed in place when its type still matches;
 * otherwise the factory builds a new one. Update then raises Updated. IsConfirmed is set by
 * callers and cleared, together with a rebuild of the log prefix, whenever the notification id
 * changes.
 */
using System;
using System.Threading;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli.Log;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Models.Pos.Sales.Notifications.Params.factory;
using ObraLix.Models.Pos.Sales;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl
{
	/// <summary>
	/// Internal implementation of the notification model. Its state lives in the value holders in
	/// the Data region, and the Update method is the only path that refreshes them from the source.
	/// </summary>
	class BasketNotification : ObraLix.Models.Pos.Sales.Notifications.IBasketNotification
	{
		/// <summary>
		/// Builds the kind-specific parameters object whenever the current value of m_Params is
		/// missing or has the wrong type for the current kind.
		/// </summary>
		readonly IBasketNotificationParamFactory m_BasketNotificationParamFactory;

		/// <summary>
		/// Backing field for IsConfirmed. Update sets it back to false when a notification with a
		/// different id arrives, so a confirmation only applies to the notification it was given
		/// for.
		/// </summary>
		bool m_IsConfirmed;
		/// <summary>
		/// Trace prefix built from the basket id and the notification id. It is rebuilt only when
		/// the id changes, so until the first change it keeps its default value.
		/// </summary>
		Prefix m_Prefix;
		/// <summary>
		/// Logger for trace output. It is also the parent of the child logs handed to each
		/// parameters object through DuplicateAdd.
		/// </summary>
		ILog m_Log;

		/// <summary>
		/// Basket, GkBasketNotification and BasketNotificationParamFactory must be non-null, or
		/// construction fails in the Catel argument checks. Log is not checked here, yet the
		/// parameter helpers call m_Log.DuplicateAdd, so they rely on it being set.
		/// </summary>
		public BasketNotification(IBasket Basket, IGkBasketNotifications GkBasketNotification, IBasketNotificationParamFactory BasketNotificationParamFactory, ILog Log)
		{
			// Catel.Argument.IsNotNull throws an ArgumentNullException that names the offending
			// parameter. No field has been assigned at that point.
			Catel.Argument.IsNotNull("Basket", Basket);
			Catel.Argument.IsNotNull("GkBasketNotification", GkBasketNotification);
			Catel.Argument.IsNotNull("BasketNotificationParamFactory", BasketNotificationParamFactory);

			// InitLog runs before m_Log is assigned below. At this point m_Log is still null, so
			// the call stores Log.
			InitLog(Log);

			m_BasketNotificationParamFactory= BasketNotificationParamFactory;
			m_Log = Log;

			// Basket must be set before Update, because Update reads Basket.Id to build m_Prefix
			// when the notification id changes.
			this.Basket = Basket;

			// Loads the first snapshot from the source. No handler can be subscribed yet, so the
			// Updated event raised at the end of this call has no listeners.
			Update(GkBasketNotification);
		}

		#region IBasketNotification implementation

		/// <summary>
		/// Fixed for the object's lifetime. The setter is private, and the constructor is the only
		/// code that assigns it.
		/// </summary>
		public IBasket Basket { get; private set; }

		/// <summary>
		/// Each getter returns the same holder instance for the object's whole life. Consumers can
		/// keep the reference and read fresh values after every Update, because Update writes into
		/// these holders and never replaces them.
		/// </summary>
		public IValue<Id<CMisc>> NotificationId { get { return m_NotificationId; } }

		/// <summary>
		/// The five IsButton* flags tell which buttons the notification asks to show. Update loads
		/// them in a fixed order and then traces them.
		/// </summary>
		public IValue<bool> IsButtonOk { get { return m_IsButtonOk; } }

		public IValue<bool> IsButtonCancel { get { return m_IsButtonCancel; } }

		public IValue<bool> IsButtonYes { get { return m_IsButtonYes; } }

		public IValue<bool> IsButtonNo { get { return m_IsButtonNo; } }

		public IValue<bool> IsButtonConfirm { get { return m_IsButtonConfirm; } }

		/// <summary>
		/// The five IsFocus* flags are read after the button flags and are kept separately. Nothing
		/// here checks that a focused button is also shown.
		/// </summary>
		public IValue<bool> IsFocusOk { get { return m_IsFocusOk; } }

		public IValue<bool> IsFocusCancel { get { return m_IsFocusCancel; } }

		public IValue<bool> IsFocusYes { get { return m_IsFocusYes; } }

		public IValue<bool> IsFocusNo { get { return m_IsFocusNo; } }

		public IValue<bool> IsFocusConfirm { get { return m_IsFocusConfirm; } }

		/// <summary>
		/// Decides which parameters type Update builds. It is read from the source before the
		/// switch in Update.
		/// </summary>
		public IValue<BasketNotificationKinds> NotificationKind { get { return m_NotificationKind; } }

		/// <summary>
		/// Holds the kind-specific parameters object. It keeps the same instance while consecutive
		/// updates map to the same parameters type, and gets a new one from the factory when the
		/// type changes.
		/// </summary>
		public IValue<ObraLix.Models.Pos.Sales.Notifications.IParams> Params { get { return m_Params; } }

		/// <summary>
		/// Set by callers. Update never sets it to true. It only resets it to false when the
		/// notification id changes.
		/// </summary>
		public bool IsConfirmed
		{
			get { return m_IsConfirmed; }
			// Stores the value and then writes a trace entry under the current m_Prefix, but only
			// when trace logging is enabled for m_Log.
			set
			{
				m_IsConfirmed = value;

				if (Logs.IsTrace(m_Log))
					m_Log.Trace(m_Prefix, "set_IsConfirmed() - true");
			}
		}

		/// <summary>
		/// Holds the delegate list behind the Updated event. The add and remove accessors swap it
		/// atomically, and OnUpdated reads it.
		/// </summary>
		EventHandler<EventArgs> m_Updated = null;
		/// <summary>
		/// Custom accessors make subscribing and unsubscribing lock-free and safe to run from
		/// several threads at once.
		/// </summary>
		public event EventHandler<EventArgs> Updated
		{
			add
			{
				// original holds the value last seen in m_Updated. prev holds the value this
				// attempt is based on.
				EventHandler<EventArgs> original, prev;
				original = m_Updated;

				// Optimistic retry loop. A new combined delegate is built from the current list,
				// and CompareExchange installs it only if m_Updated still equals prev. If another
				// thread changed the field in between, CompareExchange returns that newer value,
				// so original differs from prev and the loop rebuilds from it.
				do
				{
					prev = original;
					// Delegate.Combine returns value unchanged when prev is null. Adding the same
					// handler twice puts it in the list twice.
					EventHandler<EventArgs> updated = (EventHandler<EventArgs>)Delegate.Combine(prev, value);
					original = Interlocked.CompareExchange(ref m_Updated, updated, prev);
				}
				while (original != prev);
			}
			remove
			{
				EventHandler<EventArgs> original, prev;
				original = m_Updated;

				do
				{
					prev = original;
					// Delegate.Remove drops the last occurrence of value. If value is not in the
					// list, it returns prev unchanged, and the exchange then succeeds without
					// altering anything.
					EventHandler<EventArgs> updated = (EventHandler<EventArgs>)Delegate.Remove(prev, value);
					original = Interlocked.CompareExchange(ref m_Updated, updated, prev);
				}
				while (original != prev);
			}
		}

		/// <summary>
		/// Raises Updated synchronously on the thread that called Update, with EventArgs.Empty.
		/// Handlers run after all fields and m_Params have been refreshed.
		/// </summary>
		protected virtual void OnUpdated()
		{
			// Copying the field to a local first means a concurrent unsubscribe that clears
			// m_Updated between the null check and the call cannot make the call fail.
			EventHandler<EventArgs> handler = m_Updated;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		#endregion IBasketNotification implementation

		/// <summary>
		/// Refresh order: notification id (with a prefix rebuild and confirmation reset on change),
		/// kind, button flags and their trace, focus flags, kind-specific parameters, and finally
		/// the Updated event. A null source returns at once, changes nothing and raises no event.
		/// </summary>
		public void Update(IGkBasketNotifications GkBasketNotification)
		{
			if (GkBasketNotification == null)
				return;

			// Captures the previous id before the source overwrites the holder, so the comparison
			// below can detect a new notification.
			Id<CMisc> oldNotificationId = m_NotificationId.Value;

			// The Get and Is calls on the source receive a holder, and this code reads the holder
			// back afterwards. For example, the id is compared through m_NotificationId.Value on
			// the next lines.
			GkBasketNotification.GetNotificationId(m_NotificationId);

			// True on the first Update whenever the source's id differs from the holder's default.
			// True afterwards only when a different notification arrives. Re-reading the same id
			// keeps both IsConfirmed and the prefix.
			if (oldNotificationId != m_NotificationId.Value)
			{
				// This trace is written under the old prefix, because the prefix is rebuilt only
				// on the next statement.
				if (Logs.IsTrace(m_Log))
					m_Log.Trace(m_Prefix, "NotificationId changed. Reset isConfirmed.");

				// The new prefix combines Basket.Id and the current NotificationId holder. Every
				// trace written after this point, including the button list, carries the new id.
				m_Prefix =
					LogId.ToPrefix<CBasket>(Basket.Id)
					.Append<CMisc>(NotificationId, "Notification")
					.Build();

				m_IsConfirmed = false;
			}

			GkBasketNotification.GetNotificationKind(m_NotificationKind);

			GkBasketNotification.IsButtonOk(m_IsButtonOk);
			GkBasketNotification.IsButtonCancel(m_IsButtonCancel);
			GkBasketNotification.IsButtonYes(m_IsButtonYes);
			GkBasketNotification.IsButtonNo(m_IsButtonNo);
			GkBasketNotification.IsButtonConfirm(m_IsButtonConfirm);
			LogButtonsToShow();

			GkBasketNotification.IsFocusOk(m_IsFocusOk);
			GkBasketNotification.IsFocusCancel(m_IsFocusCancel);
			GkBasketNotification.IsFocusYes(m_IsFocusYes);
			GkBasketNotification.IsFocusNo(m_IsFocusNo);
			GkBasketNotification.IsFocusConfirm(m_IsFocusConfirm);

			// GetVal on the freshly read kind chooses which helper refreshes m_Params. Kinds with
			// no case here fall to default and leave m_Params holding whatever object it already
			// had.
			switch (m_NotificationKind.GetVal())
			{
			// The four print kinds share one path. The actual parameters type depends on the
			// message code, not on the kind.
			case BasketNotificationKinds.MessageNeedPrintSaleCheque:
			case BasketNotificationKinds.MessageNeedPrintPayinCheque:
			case BasketNotificationKinds.MessageNeedPrintPayoutCheque:
			case BasketNotificationKinds.MessageNeedPrintReportCheque:
				{
					// m_MessageCode is read only for these four kinds. For every other kind it
					// keeps the last code read.
					GkBasketNotification.GetMessageCode(m_MessageCode);

					// Example: the kind is MessageNeedPrintPayinCheque with code
					// MsgPrintSaleCheque. The sale-cheque parameters are built, because the code
					// decides. Codes with no specific case use the common message parameters.
					switch (m_MessageCode.Value)
					{
					case TNotificationMessageCodes.MsgPrintSaleCheque:
						UpdateNeedPrintSaleCheque(GkBasketNotification);
						break;

					case TNotificationMessageCodes.MsgPrintStornoCheque:
						UpdateNeedPrintStornoCheque(GkBasketNotification);
						break;

					case TNotificationMessageCodes.MsgNeedStartPump:
						UpdateNeedStartPump(GkBasketNotification);
						break;

					case TNotificationMessageCodes.MsgPrintPayinCheque:
					case TNotificationMessageCodes.MsgPrintPayoutCheque:
					case TNotificationMessageCodes.MsgPrintReportCheque:
					// The default case catches any message code not listed. Those codes get the
					// same common parameters as the payin, payout and report codes.
					default:
						UpdateCommonParams(GkBasketNotification);
						break;
					}
				}
				break;

			case BasketNotificationKinds.BankCardAuthorizationResult:
				UpdateBankCardAuthorizationResultParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.BankCardAuthorizationProgress:
				UpdateBankCardAuthorizationProgressParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.BankCardPrepareForSumAuthorization:
				UpdateBankCardPrepareForSumAuthorizationParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.BankCardPaymentSumTooLarge:
				UpdateBankCardPaymentSumTooLargeParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.BankCardConfirmPaymentsRemove:
				UpdateBankCardConfirmPaymentsRemoveParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.LocalProcessingCardsNeedPinCode:
				UpdateLocalProcessingCardsNeedPinCodeParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.LocalProcessingCardsChooseCardNumber:
				UpdateLocalProcessingCardsChooseCardNumberParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.LocalProcessingCardsActivationResult:
				UpdateLocalProcessingCardsActivationResultParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.SolroZoCardsGettingCardBalance:
				UpdateSolroZoCardsGettingCardBalance(GkBasketNotification);
				break;

			case BasketNotificationKinds.SolroZoCardsCardBalanceResult:
				UpdateSolroZoCardsCardBalanceResult(GkBasketNotification);
				break;

			case BasketNotificationKinds.SolroZoCardsNeedPinCode:
				UpdateSolroZoCardsNeedPinCodeParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.SolroZoCardsBonusParams:
				UpdateSolroZoCardsBonusParams(GkBasketNotification);
				break;

			// Purchase, refund and cancel progress all use one parameters type. Switching between
			// these three kinds refreshes the existing object instead of replacing it.
			case BasketNotificationKinds.SolroZoCardsPurchasesOperationProgress:
			case BasketNotificationKinds.SolroZoCardsRefundOperationProgress:
			case BasketNotificationKinds.SolroZoCardsCancelOperationProgress:
				UpdatePurchaseProgressParams(GkBasketNotification);
				break;

			// Purchase, refund and cancel results likewise share one parameters type, so one
			// object is reused across them.
			case BasketNotificationKinds.SolroZoCardsPurchasesOperationResult:
			case BasketNotificationKinds.SolroZoCardsRefundOperationResult:
			case BasketNotificationKinds.SolroZoCardsCancelOperationResult:
				UpdatePurchaseResultParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.LitreFundTerminalOperationProgress:
				UpdateLitreFundTerminalOperationProgressParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.LitreFundTerminalOperationResult:
				UpdateLitreFundTerminalOperationResultParams(GkBasketNotification);
				break;

			// This kind maps to the pump-start error parameters type rather than to a type named
			// after the kind.
			case BasketNotificationKinds.PumpStartWhenPayModeChanged:
				UpdatePumpStartErrorParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PumpStartOverSumIncome:
				UpdatePumpStartOverSumIncomeParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PumpReStartWhenFullT:
				UpdatePumpReStartWhenFullTParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ChangingPayModeAfterPumpStarted:
				UpdateChangingPayModeAfterPumpStartedParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PayModesMultiSelect:
				UpdatePayModesMultiSelectParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PayModeWithoutPriceWhileOrderBySum:
				UpdatePayModeWithoutPriceWhileOrderBySumParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.SelectedPayModeFailed:
				UpdateSelectedPayModeFailedParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PurchaseOverfill:
				UpdatePurchaseOverfillParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.OverfillAction:
				UpdateOverfillActionParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PurchaseTankLevelAlarm:
				UpdatePurchaseTankLevelAlarmParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ResetBasketPayments:
				UpdateResetBasketPaymentsParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ForcedMarkedRequest:
				UpdateForcedMarkedRequestParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.CheckingForcedMarkedCode:
				UpdateCheckingForcedMarkedCodeParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ForcedMarkedCodeCheckFailed:
				UpdateForcedMarkedCodeCheckFailedParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ForcedMarkedTaxFailedToAdd:
				UpdateForcedMarkedTaxFailedToAddParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ForcedMarkedCodeCheckError:
				UpdateForcedMarkedCodeCheckErrorParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.GisMtForcedMarkedCodeChecking:
				UpdateGisMtForcedMarkedCodeCheckingParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.GisMtForcedMarkedCodeCheckFailed:
				UpdateGisMtForcedMarkedCodeCheckFailedParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ErrorOccuredWhileGisMtCheck:
				UpdateErrorOccuredWhileGisMtCheckParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.ChooseForcedMarkedPrice:
				UpdateChooseForcedMarkedPriceParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.BreakedPumpingWithThresholdDiscount:
				UpdateBreakedPumpingWithThresholdDiscountParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.CardReadingExpired:
				UpdateCardReadingExpiredParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.StornoAddInfoRequest:
				UpdateStornoAddInfoRequestParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.EquipmentMonitorData:
				UpdateEquipmentMonitorDataParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.FuelBusinessSberbankOperationProgress:
				UpdateFuelBusinessSberbankOperationProgressParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.FuelBusinessSberbankOperationResult:
				UpdateFuelBusinessSberbankOperationResultParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PetrolPlusOperationProgress:
				UpdatePetrolPlusOperationProgressParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.PetrolPlusOperationResult:
				UpdatePetrolPlusOperationResultParams(GkBasketNotification);
				break;

			case BasketNotificationKinds.StornoChequePaymentParams:
				UpdateStornoChequePaymentParams(GkBasketNotification);
				break;

			// Unlisted kinds still fall through to OnUpdated, so subscribers are notified even
			// though m_Params was not touched.
			default:
				break;
			}

			// Raised only once every holder and m_Params have been refreshed, so handlers see a
			// consistent snapshot.
			OnUpdated();
		}

		#region Logs

		/// <summary>
		/// Trace-only summary of the visible buttons. It returns before doing any work unless trace
		/// is enabled. Example: Ok and Cancel set gives "Buttons: Ok, Cancel", and no flags set
		/// gives "Buttons: " followed by nothing.
		/// </summary>
		void LogButtonsToShow()
		{
			if (!Logs.IsTrace(m_Log))
				return;

			// The names are collected in a fixed order (Ok, Cancel, Yes, No, Confirm), which is
			// also their order in the trace line.
			var sb = new System.Collections.Generic.List<string>();

			if (m_IsButtonOk.Value)
				sb.Add("Ok");

			if (m_IsButtonCancel.Value)
				sb.Add("Cancel");

			if (m_IsButtonYes.Value)
				sb.Add("Yes");

			if (m_IsButtonNo.Value)
				sb.Add("No");

			if (m_IsButtonConfirm.Value)
				sb.Add("Confirm");

			m_Log.Trace(m_Prefix, "Buttons: {0}", String.Join(", ", sb));
		}

		#endregion Logs

		#region Logic

		/// <summary>
		/// Every Update*Params helper below follows the same pattern. It casts the current m_Params
		/// value to the expected interface. If the cast succeeds, it refreshes that object in place
		/// from the source. If the value is null or of another type, it asks the factory for a new
		/// object and passes this model, the source and a child log.
		/// </summary>
		void UpdateSelectedPayModeFailedParams(IGkBasketNotifications GkBasketNotification)
		{
			// The as-cast yields null both when m_Params is empty and when it holds another kind's
			// parameters, so both cases lead to creation.
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ISelectedPayModeFailedParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateSelectedPayModeFailedParam(this, GkBasketNotification, m_Log.DuplicateAdd("SelectedPayModeFailedParams"));
		}

		void UpdatePayModeWithoutPriceWhileOrderBySumParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPayModeWithoutPriceWhileOrderBySumParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePayModeWithoutPriceWhileOrderBySumParam(this, GkBasketNotification, m_Log.DuplicateAdd("PayModeWithoutPriceWhileOrderBySumParams"));
		}
		
		void UpdateLocalProcessingCardsNeedPinCodeParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ILocalProcessingCardsNeedPinCodeParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateLocalProcessingCardsNeedPinCodeParam(this, GkBasketNotification, m_Log.DuplicateAdd("LocalProcessingCardsNeedPinCodeParams"));
		}
		
		void UpdateLocalProcessingCardsActivationResultParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ILocalProcessingCardsActivationResultParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateLocalProcessingCardsActivationResultParam(this, GkBasketNotification, m_Log.DuplicateAdd("LocalProcessingCardsActivationResultParams"));
		}

		void UpdatePayModesMultiSelectParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPayModesMultiSelectParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePayModesMultiSelectParam(this, GkBasketNotification, m_Log.DuplicateAdd("PayModesMultiSelectParams"));
		}

		/// <summary>
		/// The factory receives this model as the first argument, so the parameters object can
		/// refer back to its owning notification.
		/// </summary>
		void UpdatePumpReStartWhenFullTParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPumpReStartWhenFullTParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePumpReStartWhenFullTParam(this, GkBasketNotification, m_Log.DuplicateAdd("PumpReStartWhenFullTParams"));
		}

		void UpdateChangingPayModeAfterPumpStartedParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IChangingPayModeAfterPumpStartedParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateChangingPayModeAfterPumpStartedParam(this, GkBasketNotification, m_Log.DuplicateAdd("ChangingPayModeAfterPumpStartedParams"));
		}

		void UpdatePumpStartOverSumIncomeParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPumpStartOverSumIncomeParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePumpStartOverSumIncomeParam(this, GkBasketNotification, m_Log.DuplicateAdd("PumpStartOverSumIncomeParams"));
		}

		void UpdatePumpStartErrorParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPumpStartErrorParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePumpStartErrorParam(this, GkBasketNotification, m_Log.DuplicateAdd("PumpStartErrorParams"));
		}
		
		/// <summary>
		/// The factory method used here ends in Params, while the interface in the cast is
		/// StornoChequePaymentParam. Both names appear as written.
		/// </summary>
		void UpdateStornoChequePaymentParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IStornoChequePaymentParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateStornoChequePaymentParams(this, GkBasketNotification, m_Log.DuplicateAdd("StornoChequePaymentParams"));
		}
		
		void UpdateLocalProcessingCardsChooseCardNumberParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ILocalProcessingCardsChooseCardNumberParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateLocalProcessingCardsChooseCardNumberParam(this, GkBasketNotification, m_Log.DuplicateAdd("LocalProcessingCardsChooseCardNumberParams"));
		}
		
		void UpdateSolroZoCardsNeedPinCodeParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsNeedPinCodeParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateSolroZoCardsNeedPinCodeParam(this, GkBasketNotification, m_Log.DuplicateAdd("SolroZoCardsNeedPinCodeParams"));
		}
		
		void UpdateSolroZoCardsBonusParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsBonusParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateSolroZoCardsBonusParam(this, GkBasketNotification, m_Log.DuplicateAdd("SolroZoCardsBonusParams"));
		}
		
		/// <summary>
		/// Used for the three progress kinds. It always works with the purchases-progress interface
		/// and factory method.
		/// </summary>
		void UpdatePurchaseProgressParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsPurchasesOperationProgressParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateSolroZoCardsPurchasesOperationProgressParam(this, GkBasketNotification, m_Log.DuplicateAdd("SolroZoCardsPurchasesOperationProgressParams"));
		}
		
		/// <summary>
		/// Used for the three result kinds. It always works with the purchases-result interface and
		/// factory method.
		/// </summary>
		void UpdatePurchaseResultParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsPurchasesOperationResultParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateSolroZoCardsPurchasesOperationResultParam(this, GkBasketNotification, m_Log.DuplicateAdd("SolroZoCardsPurchasesOperationResultParams"));
		}

		void UpdateSolroZoCardsGettingCardBalance(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsGettingCardBalanceParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateSolroZoCardsGettingCardBalanceParam(this, GkBasketNotification, m_Log.DuplicateAdd("SolroZoCardsGettingCardBalanceParams"));
		}
		
		void UpdateSolroZoCardsCardBalanceResult(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsCardBalanceResultParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateSolroZoCardsCardBalanceResultParam(this, GkBasketNotification, m_Log.DuplicateAdd("SolroZoCardsCardBalanceResultParams"));
		}
		
		/// <summary>
		/// Reached only through the print kinds when the message code is MsgPrintSaleCheque.
		/// </summary>
		void UpdateNeedPrintSaleCheque(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IMessageNeedPrintSaleChequeParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateMessageNeedPrintSaleChequeParam(this, GkBasketNotification, m_Log.DuplicateAdd("MessageNeedPrintSaleChequeParams"));
		}
		
		/// <summary>
		/// Reached only through the print kinds when the message code is MsgPrintStornoCheque.
		/// </summary>
		void UpdateNeedPrintStornoCheque(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IMessageNeedPrintStornoChequeParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateMessageNeedPrintStornoChequeParam(this, GkBasketNotification, m_Log.DuplicateAdd("MessageNeedPrintStornoChequeParams"));
		}
		
		/// <summary>
		/// Reached only through the print kinds when the message code is MsgNeedStartPump.
		/// </summary>
		void UpdateNeedStartPump(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IMessageNeedStartPumpParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateMessageNeedStartPumpParam(this, GkBasketNotification, m_Log.DuplicateAdd("MessageNeedStartPumpParams"));
		}
		
		/// <summary>
		/// Fallback for the print kinds. It handles the payin, payout and report codes and any
		/// unlisted code with the common message parameters type.
		/// </summary>
		void UpdateCommonParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ICMessageParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateCMessageParam(this, GkBasketNotification, m_Log.DuplicateAdd("CMessageParams"));
		}
		
		void UpdateBankCardAuthorizationResultParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IBankCardAuthorizationResultParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateBankCardAuthorizationResultParam(this, GkBasketNotification, m_Log.DuplicateAdd("BankCardAuthorizationResultParams"));
		}
		
		void UpdateBankCardAuthorizationProgressParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IBankCardAuthorizationProgressParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateBankCardAuthorizationProgressParam(this, GkBasketNotification, m_Log.DuplicateAdd("BankCardAuthorizationProgressParams"));
		}
		
		void UpdateBankCardPrepareForSumAuthorizationParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IBankCardPrepareForSumAuthorizationParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateBankCardPrepareForSumAuthorizationParam(this, GkBasketNotification, m_Log.DuplicateAdd("BankCardPrepareForSumAuthorizationParams"));
		}
		
		/// <summary>
		/// The interface and factory names here end in Params, and the cast and creation use those
		/// names as written.
		/// </summary>
		void UpdateBankCardPaymentSumTooLargeParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IBankCardPaymentSumTooLargeParams;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateBankCardPaymentSumTooLargeParams(this, GkBasketNotification, m_Log.DuplicateAdd("BankCardPrepareForSumAuthorizationParams"));
		}

		void UpdateBankCardConfirmPaymentsRemoveParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IBankCardConfirmPaymentsRemoveParams;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateBankCardConfirmPaymentsRemoveParams(this, GkBasketNotification, m_Log.DuplicateAdd("BankCardPrepareForSumAuthorizationParams"));
		}

		void UpdatePurchaseOverfillParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseOverfillParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePurchaseOverfillParam(this, GkBasketNotification, m_Log.DuplicateAdd("PurchaseOverfillParams"));
		}
		
		void UpdateOverfillActionParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IOverfillActionParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateOverfillActionParam(this, GkBasketNotification, m_Log.DuplicateAdd("OverfillActionParams"));
		}
		
		void UpdatePurchaseTankLevelAlarmParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseTankLevelAlarmParams;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePurchaseTankLevelAlarmParams(this, GkBasketNotification, m_Log.DuplicateAdd("PurchaseTankLevelAlarmParams"));
		}
		
		/// <summary>
		/// The child log label here is singular, ResetBasketPaymentsParam, and follows the names as
		/// they stand.
		/// </summary>
		void UpdateResetBasketPaymentsParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IResetBasketPaymentsParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateResetBasketPaymentsParam(this, GkBasketNotification, m_Log.DuplicateAdd("ResetBasketPaymentsParam"));
		}

		/// <summary>
		/// The forced-marked helpers each map one kind to its own parameters type. A change between
		/// any two of these kinds replaces the object, because their interfaces differ.
		/// </summary>
		void UpdateForcedMarkedRequestParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IForcedMarkedRequestParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateForcedMarkedRequestParam(this, GkBasketNotification, m_Log.DuplicateAdd("ForcedMarkedRequestParam"));
		}
		
		void UpdateCheckingForcedMarkedCodeParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ICheckingForcedMarkedCodeParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateCheckingForcedMarkedCodeParam(this, GkBasketNotification, m_Log.DuplicateAdd("CheckingForcedMarkedCodeParam"));
		}
		
		void UpdateForcedMarkedCodeCheckFailedParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IForcedMarkedCodeCheckFailedParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateForcedMarkedCodeCheckFailedParam(this, GkBasketNotification, m_Log.DuplicateAdd("ForcedMarkedCodeCheckFailedParam"));
		}
		
		void UpdateForcedMarkedTaxFailedToAddParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IForcedMarkedTaxFailedToAddParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateForcedMarkedTaxFailedToAddParam(this, GkBasketNotification, m_Log.DuplicateAdd("ForcedMarkedTaxFailedToAddParam"));
		}
		
		void UpdateForcedMarkedCodeCheckErrorParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IForcedMarkedCodeCheckErrorParam;

			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateForcedMarkedCodeCheckErrorParam(this, GkBasketNotification, m_Log.DuplicateAdd("ForcedMarkedCodeCheckErrorParam"));
		}

		/// <summary>
		/// The GisMt helpers follow the same one-kind-to-one-type rule as the forced-marked helpers
		/// above.
		/// </summary>
		void UpdateGisMtForcedMarkedCodeCheckingParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IGisMtForcedMarkedCodeCheckingParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateGisMtForcedMarkedCodeCheckingParam(this, GkBasketNotification, m_Log.DuplicateAdd("GisMtForcedMarkedCodeCheckingParam"));
		}
		
		void UpdateGisMtForcedMarkedCodeCheckFailedParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IGisMtForcedMarkedCodeCheckFailedParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateGisMtForcedMarkedCodeCheckFailedParam(this, GkBasketNotification, m_Log.DuplicateAdd("GisMtForcedMarkedCodeCheckFailedParam"));
		}
		
		void UpdateErrorOccuredWhileGisMtCheckParams(IGkBasketNotifications GkBasketNotification)
		{
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IErrorOccuredWhileGisMtCheckParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateErrorOccuredWhileGisMtCheckParam(this, GkBasketNotification, m_Log.DuplicateAdd("ErrorOccuredWhileGisMtCheckParam"));
		}
		
		/// <summary>
		/// Same pattern as the other helpers. The only difference is the brace placement.
		/// </summary>
		void UpdateChooseForcedMarkedPriceParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IChooseForcedMarkedPriceParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateChooseForcedMarkedPriceParam(this, GkBasketNotification, m_Log.DuplicateAdd("ChooseForcedMarkedPriceParam"));
		}
		
		void UpdateBreakedPumpingWithThresholdDiscountParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IBreakedPumpingWithThresholdDiscountParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateBreakedPumpingWithThresholdDiscountParam(this, GkBasketNotification, m_Log.DuplicateAdd("BreakedPumpingWithThresholdDiscountParam"));
		}
		
		void UpdateCardReadingExpiredParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ICardReadingExpiredParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateCardReadingExpiredParam(this, GkBasketNotification, m_Log.DuplicateAdd("CardReadingExpiredParam"));
		}
	
		
		void UpdateStornoAddInfoRequestParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IStornoAddInfoRequestParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateStornoAddInfoRequestParam(this, GkBasketNotification, m_Log.DuplicateAdd("StornoAddInfoRequestParam"));
		}
		
		void UpdateEquipmentMonitorDataParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IEquipmentMonitorDataParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateEquipmentMonitorDataParam(this, GkBasketNotification, m_Log.DuplicateAdd("EquipmentMonitorDataParam"));
		}
		
		/// <summary>
		/// Progress and result kinds for this terminal use separate types. Going from progress to
		/// result therefore always builds a new object.
		/// </summary>
		void UpdateLitreFundTerminalOperationProgressParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ILitreFundTerminalOperationProgressParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateLitreFundTerminalOperationProgressParam(this, GkBasketNotification, m_Log.DuplicateAdd("LitreFundTerminalOperationProgressParam"));
		}
		
		void UpdateLitreFundTerminalOperationResultParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.ILitreFundTerminalOperationResultParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateLitreFundTerminalOperationResultParam(this, GkBasketNotification, m_Log.DuplicateAdd("LitreFundTerminalOperationResultParam"));
		}
		
		/// <summary>
		/// Progress and result for this operation also use separate types, so going from one to the
		/// other creates a new object.
		/// </summary>
		void UpdateFuelBusinessSberbankOperationProgressParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IFuelBusinessSberbankOperationProgressParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateFuelBusinessSberbankOperationProgressParam(this, GkBasketNotification, m_Log.DuplicateAdd("FuelBusinessSberbankOperationProgressParam"));
		}
		
		void UpdateFuelBusinessSberbankOperationResultParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IFuelBusinessSberbankOperationResultParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreateFuelBusinessSberbankOperationResultParam(this, GkBasketNotification, m_Log.DuplicateAdd("FuelBusinessSberbankOperationResultParam"));
		}
		
		/// <summary>
		/// Progress uses its own type. Moving to the result kind replaces this object through the
		/// helper below.
		/// </summary>
		void UpdatePetrolPlusOperationProgressParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPetrolPlusOperationProgressParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePetrolPlusOperationProgressParam(this, GkBasketNotification, m_Log.DuplicateAdd("PetrolPlusOperationProgressParam"));
		}
		
		/// <summary>
		/// The last helper. Like the rest, it changes only m_Params and leaves the flag holders
		/// untouched.
		/// </summary>
		void UpdatePetrolPlusOperationResultParams(IGkBasketNotifications GkBasketNotification){
			var param = m_Params.GetVal() as ObraLix.Models.Pos.Sales.Notifications.Params.IPetrolPlusOperationResultParam;
			
			if (param != null)
				param.Update(GkBasketNotification);
			else
				m_Params.Value = m_BasketNotificationParamFactory.CreatePetrolPlusOperationResultParam(this, GkBasketNotification, m_Log.DuplicateAdd("PetrolPlusOperationResultParam"));
		}
		
		#endregion Logic

		#region Data

		/// <summary>
		/// The holders in this region are created once and never reassigned. The readonly modifier
		/// guarantees this. The public getters hand out these same instances.
		/// </summary>
		readonly ValidatableValue<BasketNotificationKinds> m_NotificationKind = new ValidatableValue<BasketNotificationKinds>();

		/// <summary>
		/// Button visibility flags filled by the source in Update. LogButtonsToShow reads them.
		/// </summary>
		readonly ValidatableValue<bool> m_IsButtonOk = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsButtonCancel = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsButtonYes = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsButtonNo = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsButtonConfirm = new ValidatableValue<bool>();

		/// <summary>
		/// Focus flags filled by the source in Update, after the button flags.
		/// </summary>
		readonly ValidatableValue<bool> m_IsFocusOk = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsFocusCancel = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsFocusYes = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsFocusNo = new ValidatableValue<bool>();
		readonly ValidatableValue<bool> m_IsFocusConfirm = new ValidatableValue<bool>();

		/// <summary>
		/// Compared before and after each read to detect a new notification. Its change drives the
		/// prefix rebuild and the confirmation reset.
		/// </summary>
		readonly ValidatableValue<Id<CMisc>> m_NotificationId = new ValidatableValue<Id<CMisc>>();
		/// <summary>
		/// Read only for the four print kinds. It has no public getter and serves only to pick the
		/// parameters type in Update.
		/// </summary>
		readonly ValidatableValue<TNotificationMessageCodes> m_MessageCode = new ValidatableValue<TNotificationMessageCodes>();

		/// <summary>
		/// Holds the current kind-specific parameters object. It starts with no value, and the
		/// helpers set it the first time a mapped kind is handled.
		/// </summary>
		readonly DispatcherEditableValue<ObraLix.Models.Pos.Sales.Notifications.IParams> m_Params = new DispatcherEditableValue<ObraLix.Models.Pos.Sales.Notifications.IParams>();

		#endregion Data

		/// <summary>
		/// Assigns Log only when no logger is stored yet. An existing m_Log is left in place.
		/// </summary>
		void InitLog(ILog Log)
		{
			if (m_Log == null)
				m_Log = Log;
		}
	}
}
