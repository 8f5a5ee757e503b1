/*
 * Backs a notification that asks for a card PIN while cards are processed locally. It passes the
 * card number, the remaining attempts and the last result through from the notification params,
 * and keeps the typed PIN in its own editable value. A confirmation button first builds a snapshot
 * of the PIN and the remaining attempts with CreateConfirmationParameters. That snapshot is
 * checked in OkCanExecute, and on execute the PIN or a cancel is handed to basket processing.
 * IsShowLastResult is recomputed each time LastResult raises an event.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using System;

	using global::ObraLix.Models.Pos.Sales.Notifications;
	using global::ObraLix.Models.Pos.Sales.Notifications.Params;
	using global::ObraLix.ViewModels.Commands.factories;
	using global::ObraLix.ViewModels.Helpers.impl;

	using global::CoreCli.Log;

	using global::CoreCs.Events;
	using global::CoreCs.Events.impl;
	using global::CoreCs.Values;
	using global::CoreCs.Values.common;
	using global::CoreCs.Values.common.Value;
	using global::CoreCs.Values.common.ValueEditor;

	using ResultLibCs = global::CoreCli.Result;

	using TSalesBasketNotifyConfirmButtons = global::VelveTo.SalesManager.BasketManager.TSalesBasketNotifyConfirmButtons;


	public class LocalProcessingCardsNeedPinCodeParamViewModel:
		BaseNotificationParamViewModel<ILocalProcessingCardsNeedPinCodeParam>
	{
		public LocalProcessingCardsNeedPinCodeParamViewModel(
			ILocalProcessingCardsNeedPinCodeParam Params,
			IGkValueEditorFactory ValueEditorFactory,
			IGkCommandFactory CommandFactory,
			ILog Log)
			:
			base(Params, CommandFactory, Log)
		{
			// Throws before any editor or listener is built, so a missing factory leaves nothing
			// to dispose.
			Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);

			// EnteredPin
			EnteredPin =
				ValueEditorFactory.
					Create(m_EntereedPin, SetPin, "SetPin").
					Build();

			// LastResult
			{
				// The listener turns every LastResult event into a recomputation of
				// IsShowLastResult, and it is disposed together with the view model.
				var el = new EventsListener(Log);

				el.Subscribe(LastResult);
				el.EventRaised += delegate { UpdateIsShowLastResult(); };

				RegisterDisposable(el);
			}

			// Sets the starting value, because the listener only reacts to later events.
			UpdateIsShowLastResult();

			// Runs here, after EnteredPin exists; a call made while EnteredPin is still null
			// returns early and registers nothing.
			UpdateConfirmNotificationButtonsCanExecuteDepends();
		}
		public IValueEditor<string> EnteredPin
		{
			get;
			private set;
		}
		public IValue<string> CardNumber
		{
			get { return Params.CardNumber; }
		}
		public IValue<ResultLibCs?> LastResult
		{
			get { return Params.LastResult; }
		}
		public IValue<uint> RestAttempts
		{
			get { return Params.RestAttempts; }
		}
		public IValue<bool> IsEnteredPinFocused
		{
			get { return m_IsEnteredPinFocused; }
		}
		public bool IsShowLastResult
		{
			get { return m_IsShowLastResult; }
			private set
			{
				m_IsShowLastResult = value;
				RaisePropertyChanged("IsShowLastResult");
			}
		}
		bool UpdateIsShowLastResult()
		{
			// Only ResNo hides the last result: a null value also compares unequal to ResNo, so
			// null shows it. The assignment both stores the flag and returns it.
			return IsShowLastResult = (LastResult.GetVal() != ResultLibCs.ResNo);
		}
		protected override ConfirmNotificationParams CreateConfirmationParameters(
			TSalesBasketNotifyConfirmButtons Buttons)
		{
			// The PIN and remaining attempts are read now and carried as CustomState, so
			// can-execute and execute work on the same values.
			return
				new ConfirmNotificationParams(
					BasketProcessing,
					NotificationId.GetVal(),
					Buttons,
					new OkCommandData(EnteredPin.GetVal(), RestAttempts.GetVal()));
		}
		protected override ResultLibCs OnConfirmNotificationButtonsCanExecute(
			ConfirmNotificationParams Params)
		{
			// An undefined button is refused here and again in the execute path.
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationUndefined)
				return ResultLibCs.ResNotAllow;

			// Only the first delegate looks at the snapshot; the second always succeeds.
			return ProcessCanExecute(Params,
				() => OkCanExecute((OkCommandData) Params.CustomState),
				Success);
		}
		protected override ResultLibCs OnConfirmNotificationButtonsExecute(
			ConfirmNotificationParams Params)
		{
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationUndefined)
				return ResultLibCs.ResNotAllow;

			// The first delegate confirms with the PIN from the snapshot; the second cancels by
			// notification id only.
			return ProcessExecute(Params,
				(processing, id) => processing.ConfirmNotificationLocalProcessingCardsPinCode(id,
					((OkCommandData) Params.CustomState).EnteredPin),
				(processing, id) => processing.ConfirmNotificationLocalProcessingCardsPinCodeCancel(id));
		}
		ResultLibCs OkCanExecute(OkCommandData Data)
		{
			// With 0 attempts left and PIN "1234" this fails, with 3 attempts and PIN "  " it
			// fails, and with 3 attempts and "1234" it succeeds.
			if (Data.RestAttempts == 0 || String.IsNullOrWhiteSpace(Data.EnteredPin))
				return Fail();

			return Success();
		}
		protected sealed override void UpdateConfirmNotificationButtonsCanExecuteDepends()
		{
			if (EnteredPin == null) return;

			ConfirmNotificationButtons.UpdateCanExecuteDepends(Depends().On(EnteredPin));
		}
		protected override bool OnUpdateNotificationFocus()
		{
			if (m_IsEnteredPinFocused == null) return false;

			// Going to false before true makes the true assignment a change even if the value was
			// already true. The method then reports true.
			m_IsEnteredPinFocused.Value = false;

			m_Log.Trace("m_IsEnteredPinFocused.Value = true");
			return m_IsEnteredPinFocused.Value = true;
		}
		/// <summary>
		/// Setter for the PIN editor: it stores any text and always reports ResYes, and the PIN is
		/// checked only later in OkCanExecute.
		/// </summary>
		ResultLibCs SetPin(String NewPin)
		{
			m_EntereedPin.Value = NewPin;

			return ResultLibCs.ResYes;
		}

		/// <summary>
		/// An immutable snapshot passed through ConfirmNotificationParams.CustomState.
		/// </summary>
		struct
		OkCommandData
		{
			public
			OkCommandData(String EnteredPin, UInt32 RestAttempts) : this()
			{
				this.EnteredPin = EnteredPin;
				this.RestAttempts = RestAttempts;
			}
			public UInt32 RestAttempts
			{
				get;
				private set;
			}
			public String EnteredPin
			{
				get;
				private set;
			}
		}

		readonly DispatcherEditableValue<String> m_EntereedPin =
			new DispatcherEditableValue<String>();
		readonly DispatcherEditableValue<Boolean> m_IsEnteredPinFocused =
			new DispatcherEditableValue<Boolean>();

		Boolean m_IsShowLastResult;


	} // LocalProcessingCardsNeedPinCodeParamViewModel
} // ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
