/*
 * View model for the notification that asks for a card's PIN code, exposing the model's card
 * number, last result and remaining attempts. The constructor builds an EnteredPin editor that
 * writes through Params.SetPin and reports blocking-severity status. It also re-evaluates
 * IsShowLastResult on each LastResult event and makes EnteredPin a dependency of the confirm
 * buttons. When a button is evaluated, CreateConfirmationParameters snapshots the PIN and
 * remaining attempts into OkCommandData. The can-execute and execute overrides read that data back
 * from CustomState.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;
using VelveTo.SalesManager.BasketManager;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	/// <summary>
	/// Notification parameters for ISalesBasketNotifySolroZoCardsNeedPinCode notification
	/// </summary>
	public class SolroZoCardsNeedPinCodeParamViewModel :
		BaseNotificationParamViewModel <ISolroZoCardsNeedPinCodeParam>
	{
		/// <summary>
		/// Focus flag that OnUpdateNotificationFocus drives false then true.
		/// </summary>
		private readonly DispatcherEditableValue <bool> m_IsEnteredPinFocused =
			new DispatcherEditableValue<bool>();

		private bool m_IsShowLastResult;

		public SolroZoCardsNeedPinCodeParamViewModel(ISolroZoCardsNeedPinCodeParam Model,
			IGkValueEditorFactory ValueEditorFactory, IGkCommandFactory CommandFactory, ILog Log) :
			base(Model, CommandFactory, Log)
		{
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			///////////////////////////////////////////////////////////////////////////////////////

			EnteredPin = ValueEditorFactory.Create<string>(Params.EnteredPin,
				Params.SetPin, "SetPin")
				.WithStatus(Result =>new MessageData<GkEvents>
				(
					SeverityLevels.Blocking,
					GkEvents.SolroZoCardsNeedPinCode_Change,
					Result
				))
				.Build();

			///////////////////////////////////////////////////////////////////////////////////////

			CoreCs.Events.impl.EventsListener L_Events = new CoreCs.Events.impl.EventsListener(Log);
			// The listener fires for LastResult changes, and registering it below ties its
			// lifetime to this view model.
			L_Events.Subscribe(LastResult);
			L_Events.EventRaised += (Sender, Args) => UpdateIsShowLastResult();

			///////////////////////////////////////////////////////////////////////////////////////

			RegisterDisposable(L_Events);

			///////////////////////////////////////////////////////////////////////////////////////

			UpdateIsShowLastResult();
			// This must run after EnteredPin is assigned, because the override does nothing while
			// EnteredPin is null.
			UpdateConfirmNotificationButtonsCanExecuteDepends();
		}

		public IValueEditor <string> EnteredPin { get; private set; }

		public IValue <string> CardNumber
		{
			get { return Params.CardNumber; }
		}

		public IValue <Result?> LastResult
		{
			get { return Params.LastResult; }
		}

		public IValue <uint> RestAttempts
		{
			get { return Params.RestAttempts; }
		}

		public IValue <bool> IsEnteredPinFocused
		{
			get { return m_IsEnteredPinFocused; }
		}

		public bool IsShowLastResult
		{
			get
			{
				return m_IsShowLastResult;
			}
			private set
			{
				m_IsShowLastResult = value;
				RaisePropertyChanged("IsShowLastResult");
			}
		}

		private bool UpdateIsShowLastResult()
		{
			// The last result is hidden only when it equals IncorrectValue. A null value compares
			// unequal, so it is shown.
			return IsShowLastResult = LastResult.GetVal() != ResultCodes.IncorrectValue;
		}

		///////////////////////////////////////////////////////////////////////////////////////////////////

		protected override ConfirmNotificationParams CreateConfirmationParameters
		(
			TSalesBasketNotifyConfirmButtons Buttons
		)
		{
			// The PIN and attempts are captured now, and both overrides below cast CustomState
			// back to OkCommandData.
			return new ConfirmNotificationParams
			(
				BasketProcessing,
				NotificationId.GetVal(),
				Buttons,
				new OkCommandData(EnteredPin.GetVal(), RestAttempts.GetVal())
			);
		}

		protected override Result OnConfirmNotificationButtonsCanExecute(ConfirmNotificationParams Params)
		{
			// The undefined button is rejected before CustomState is cast.
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationUndefined)
			{
				return ResultCodes.NotAllowed;
			}

			return ProcessCanExecute(Params,
				() => OkCanExecute((OkCommandData) Params.CustomState),
				Success);
		}

		protected override Result OnConfirmNotificationButtonsExecute(ConfirmNotificationParams Params)
		{
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationUndefined)
			{
				return ResultCodes.NotAllowed;
			}

			// The first callback confirms with the captured PIN and the second cancels.
			// ProcessExecute supplies the processing object and notification id to each.
			return ProcessExecute(Params,
				(Processing, Id) =>
					Processing.ConfirmNotificationSolroZoCardsPinCode(Id,
						((OkCommandData) Params.CustomState).EnteredPin),
				(Processing, Id) =>
					Processing.ConfirmNotificationSolroZoCardsPinCodeCancel(Id));
		}

		private Result OkCanExecute(OkCommandData Data)
		{
			// Examples: with RestAttempts 0 the check fails whatever the PIN is. With 3 attempts
			// and a PIN of "  " it fails, because whitespace-only counts as empty. With 3 attempts
			// and "1234" it succeeds.
			if ((Data.RestAttempts == 0) || string.IsNullOrWhiteSpace(Data.EnteredPin))
			{
				return Fail();
			}

			return Success();
		}

		/////////////////////////////////////////////////////////////////////////////////////////////////////

		protected sealed override void UpdateConfirmNotificationButtonsCanExecuteDepends()
		{
			// EnteredPin is null until the constructor assigns it, so an earlier call is skipped.
			// Sealing this override stops subclasses from changing that.
			if (EnteredPin == null)
			{
				return;
			}

			// Can-execute is re-evaluated whenever EnteredPin changes.
			ConfirmNotificationButtons.UpdateCanExecuteDepends(Depends()
				.On(EnteredPin));
		}

		protected override bool OnUpdateNotificationFocus()
		{
			if (m_IsEnteredPinFocused == null)
			{
				return false;
			}

			// Resetting to false first means the following true is a change even if the flag was
			// already true.
			m_IsEnteredPinFocused.Value = false;
			Logs.Trace(m_Log, "m_IsEnteredPinFocused.Value = true");
			return m_IsEnteredPinFocused.Value = true;
		}

		////////////////////////////////////////////////////////////////////////////////////////////////////

		private struct OkCommandData
		{
			/// <summary>
			/// Chaining to this() initializes the struct so its auto-properties can be assigned.
			/// </summary>
			public OkCommandData(string EnteredPin, uint RestAttempts)
				: this()
			{
				this.EnteredPin = EnteredPin;
				this.RestAttempts = RestAttempts;
			}

			public uint RestAttempts { get; private set; }

			public string EnteredPin { get; private set; }
		}
	}
}
