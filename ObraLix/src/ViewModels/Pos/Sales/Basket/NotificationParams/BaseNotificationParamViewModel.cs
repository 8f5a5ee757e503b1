/*
 * Base for view models that show a basket notification's parameters and let the user answer it
 * with a confirmation button. The constructor checks its arguments and builds and registers the
 * ConfirmNotificationButtons async command from the factory. It then takes the basket from the
 * params and subscribes to the notification's Updated event, which OnClosed later removes. The
 * command is given CreateConfirmationParameters, which turns a pressed button into a
 * ConfirmNotificationParams, plus the can-execute and execute handlers, which derived classes may
 * override using ProcessCanExecute and ProcessExecute. Button and focus flags are read from the
 * current notification, or from a shared false value when there is none.
 */
using System;
using System.Threading;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using Catel;
using Catel.MVVM;

#region Import from LibCsFormatting - Formats class

using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Diagnostics;
using CoreCs.Events;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using GkStatusCodes = CoreCli.Result.GkStatusCodes;
using ObservableObjectBase = ObraLix.ViewModels.ObservableObjectBase;
using CancellationToken = System.Threading.CancellationToken;
using TimeSpan = System.TimeSpan;

#endregion// ReSharper disable CheckNamespace
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using ObraLix.Models.Pos.Sales.Notifications;
	using ObraLix.ViewModels.Commands.factories;
	using LibCsMvvm.Commands;
	using CoreCli.Log;
	using ObraLix.Models.Pos.PayMode;
	using Catel;
	using Catel.MVVM;
	using System;
	using Result = CoreCli.Result;

#region Import from LibCsFormatting - Formats class

#endregion
	/// <summary>
	/// The Base notification param view model.
	/// </summary>
	public abstract class BaseNotificationParamViewModel<T> : GkViewModelBase
		where T:IParams
	{
		#region Classes

		/// <summary>
		/// Bundles everything execution needs into one value. The notification id is captured when
		/// the struct is created, so a later change to Params.NotificationId does not alter a
		/// pending press.
		/// </summary>
		protected struct ConfirmNotificationParams
		{
			#region Properties
			public IBasketProcessing Processing { get; private set; }

			public Id<CMisc> NotificationId { get; private set; }

			public TSalesBasketNotifyConfirmButtons Button { get; private set; }

			public object CustomState { get; private set; }
			#endregion

			#region Constructors

			/// <summary>
			/// The ": this()" call zero-initialises the struct so its auto-properties can be
			/// assigned inside a struct constructor.
			/// </summary>
			public ConfirmNotificationParams(IBasketProcessing Processing, Id<CMisc> NotificationId, TSalesBasketNotifyConfirmButtons Button, object CustomState = null) : this()
			{
				this.Processing = Processing;
				this.NotificationId = NotificationId;
				this.Button = Button;
				this.CustomState = CustomState;
			}

			#endregion
		} 

		#endregion
		#region Fields

		/// <summary>
		/// Invalid button state
		/// </summary>
		static readonly DispatcherEditableValue<bool> m_InvalidButtonState =
			new DispatcherEditableValue<bool>(false);

		/// <summary>
		/// The m_ log.
		/// </summary>
		protected readonly ILog m_Log = null;

		/// <summary>
		/// Current notification
		/// </summary>
		IBasketNotification m_CurrentNotification = null;
		#endregion

		#region Constructors

		protected BaseNotificationParamViewModel(
			T Params, IGkCommandFactory CommandFactory, ILog Log)
		{
			Argument.IsNotNull("Params", Params);
			Argument.IsNotNull("CommandFactory", CommandFactory);
			Argument.IsNotNull("Log", Log);

			this.Params = Params;
			this.CommandFactory = CommandFactory;
			m_Log = CreateLog(Log);

			// A can-execute failure goes to OnForbiddenCommandExecuteWithParam tagged with
			// BasketProcessing_Accept, and the command's status is wrapped as a Blocking message
			// with the same event.
			ConfirmNotificationButtons = CommandFactory.CreateAsyncCommand<TSalesBasketNotifyConfirmButtons, ConfirmNotificationParams>(CreateConfirmationParameters, OnConfirmNotificationButtonsExecute, "BasketProcessing_ConfirmNotificationButtons")
					.CanExecute(OnConfirmNotificationButtonsCanExecute, (Buttons, Result) => OnForbiddenCommandExecuteWithParam(Buttons, Result, GkEvents.BasketProcessing_Accept))
					.WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.BasketProcessing_Accept, Result))
					.Build();
			RegisterCommand(ConfirmNotificationButtons);

			// Derived constructors test Basket for null and skip their own setup when it is
			// missing.
			Basket = Params.Basket;

			// This must run after Params is assigned, because it reads Params.Notification.
			SubscribeToNotificationUpdates();
		}

		#endregion

		#region Properties
		protected IGkCommandFactory CommandFactory { get; private set; }

		/// <summary>
		/// Returns the same object as Basket, seen as IBasketProcessing; it is null when the params
		/// had no basket.
		/// </summary>
		protected IBasketProcessing BasketProcessing { get { return Basket; } }

		/// <summary>
		/// This is a live value; CreateConfirmationParameters reads its current contents with
		/// GetVal.
		/// </summary>
		protected IValue<Id<CMisc>> NotificationId { get { return Params.NotificationId; } }

		public IBasket Basket { get; private set; }

		protected T Params { get; private set; }

		public ICommand<TSalesBasketNotifyConfirmButtons> ConfirmNotificationButtons { get; private set; }

		/// <summary>
		/// The five focus properties are null until DoRefreshFocus first assigns them.
		/// </summary>
		public IValue<bool> IsOkFocused { get; private set; }

		public IValue<bool> IsCancelFocused { get; private set; }

		public IValue<bool> IsYesFocused { get; private set; }

		public IValue<bool> IsNoFocused { get; private set; }

		public IValue<bool> IsConfirmFocused { get; private set; }

		/// <summary>
		/// These are re-read from the current notification on every get; without a notification
		/// they return the shared false value.
		/// </summary>
		public IValue<bool> IsButtonOk { get { return m_CurrentNotification != null ? m_CurrentNotification.IsButtonOk : m_InvalidButtonState; } }

		public IValue<bool> IsButtonCancel { get { return m_CurrentNotification != null ? m_CurrentNotification.IsButtonCancel : m_InvalidButtonState; } }

		public IValue<bool> IsButtonYes { get { return m_CurrentNotification != null ? m_CurrentNotification.IsButtonYes : m_InvalidButtonState; } }

		public IValue<bool> IsButtonNo { get { return m_CurrentNotification != null ? m_CurrentNotification.IsButtonNo : m_InvalidButtonState; } }

		public IValue<bool> IsButtonConfirm { get { return m_CurrentNotification != null ? m_CurrentNotification.IsButtonConfirm : m_InvalidButtonState; } }
		#endregion

		#region Methods

		/// <summary>
		/// Closed event handler.
		/// </summary>
		/// <param name="Result">The Result.</param>
		protected override void OnClosed(bool? Result)
		{
			// Detaching the handler stops NotificationOnUpdated from being called on a closed view
			// model.
			if (m_CurrentNotification!=null)
			{
				m_CurrentNotification.Updated-= NotificationOnUpdated;
			}
			
			base.OnClosed(Result);
		}
		#region Focus

		/// <summary>
		/// Takes a fresh snapshot of all five focus values and notifies the bindings. It returns
		/// true if derived focus handling claims focus or any button is focused. Because ||
		/// short-circuits, the .Value reads are skipped whenever OnUpdateNotificationFocus returns
		/// true. With no notification, every flag is the shared false value, so the result rests on
		/// the derived hook alone.
		/// </summary>
		protected override bool DoRefreshFocus()
		{
			IsOkFocused = m_CurrentNotification != null ? m_CurrentNotification.IsFocusOk : m_InvalidButtonState;
			IsCancelFocused = m_CurrentNotification != null ? m_CurrentNotification.IsFocusCancel : m_InvalidButtonState;
			IsYesFocused = m_CurrentNotification != null ? m_CurrentNotification.IsFocusYes : m_InvalidButtonState;
			IsNoFocused = m_CurrentNotification != null ? m_CurrentNotification.IsFocusNo : m_InvalidButtonState;
			IsConfirmFocused = m_CurrentNotification != null ? m_CurrentNotification.IsFocusConfirm : m_InvalidButtonState;

			RaisePropertyChanged("IsOkFocused");
			RaisePropertyChanged("IsCancelFocused");
			RaisePropertyChanged("IsYesFocused");
			RaisePropertyChanged("IsNoFocused");
			RaisePropertyChanged("IsConfirmFocused");

			return UpdateNotificationFocus() ||
			       IsOkFocused.Value ||
			       IsCancelFocused.Value ||
			       IsYesFocused.Value ||
			       IsNoFocused.Value ||
			       IsConfirmFocused.Value;
		}
		#endregion

		protected virtual ConfirmNotificationParams CreateConfirmationParameters(TSalesBasketNotifyConfirmButtons Buttons)
		{
			// No CustomState is passed here, so it stays null; overrides can supply one.
			return new ConfirmNotificationParams(BasketProcessing, NotificationId.GetVal(), Buttons);
		}

		protected virtual Result OnConfirmNotificationButtonsCanExecute(ConfirmNotificationParams Params)
		{
			// ConfirmButtonInvalid is rejected both here and in execute, and GkInternalError is
			// returned instead of a success.
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ConfirmButtonInvalid)
			{
				return GkStatusCodes.GkInternalError;
			}

			return this.Success();
		}

		protected virtual Result OnConfirmNotificationButtonsExecute(ConfirmNotificationParams Params)
		{
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ConfirmButtonInvalid)
			{
				return GkStatusCodes.GkInternalError;
			}

			// Hands the button to basket processing for the notification id captured at creation,
			// and passes back its result unchanged.
			return Params.Processing.ConfirmNotificationButtons(Params.NotificationId, Params.Button);
		}

		/// <summary>
		/// Empty hook for derived classes; nothing in this class calls it.
		/// </summary>
		protected virtual void UpdateConfirmNotificationButtonsCanExecuteDepends() { }

		/// <summary>
		/// Maps accepting buttons (Yes, Ok, Confirm) to SuccessCanExecute and declining buttons
		/// (No, Cancel) to FailCanExecute. Any other value, including ConfirmButtonInvalid, throws
		/// ArgumentOutOfRangeException, so callers should filter it first, as the base can-execute
		/// does.
		/// </summary>
		protected Result ProcessCanExecute(
			ConfirmNotificationParams Params,
			Func<Result> SuccessCanExecute,
			Func<Result> FailCanExecute
			)
		{
			switch (Params.Button)
			{
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationYes:
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationOk:
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationConfirm:
					return SuccessCanExecute();
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationNo:
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationCancel:
					return FailCanExecute();
				default:
					throw new ArgumentOutOfRangeException("Buttons");
			}
		}

		/// <summary>
		/// Uses the same button split as ProcessCanExecute, but passes the captured processing and
		/// notification id to whichever delegate is chosen. For example, ButtonConfirmationNo calls
		/// FailExecute(Params.Processing, Params.NotificationId).
		/// </summary>
		protected Result ProcessExecute(
			ConfirmNotificationParams Params,
			Func<IBasketProcessing, Id<CMisc>, Result> SuccessExecute,
			Func<IBasketProcessing, Id<CMisc>, Result> FailExecute
			)
		{
			switch (Params.Button)
			{
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationYes:
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationOk:
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationConfirm:
					return SuccessExecute(Params.Processing, Params.NotificationId);
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationNo:
				case TSalesBasketNotifyConfirmButtons.ButtonConfirmationCancel:
					return FailExecute(Params.Processing, Params.NotificationId);
				default:
					throw new ArgumentOutOfRangeException("Buttons");
			}
		}

		/// <summary>
		/// This is the result that the base can-execute returns for any valid button.
		/// </summary>
		protected Result Success() { return Result.SuccessOperation; }

		/// <summary>
		/// This is the same code the base handlers return for ConfirmButtonInvalid.
		/// </summary>
		protected Result Fail() { return GkStatusCodes.GkInternalError; }

		#endregion

		#region Misc

		/// <summary>
		/// With no notification in the params, m_CurrentNotification stays null and every button
		/// and focus flag falls back to the shared false value.
		/// </summary>
		private void SubscribeToNotificationUpdates()
		{
			if (Params.Notification != null)
			{
				m_CurrentNotification = Params.Notification;
				m_CurrentNotification.Updated += NotificationOnUpdated;
			}
		}

		private void NotificationOnUpdated(object Sender, EventArgs Args)
		{
			if (m_CurrentNotification == null)
			{
				return;
			}

			// The focus result is discarded here; only DoRefreshFocus uses the returned bool.
			UpdateNotificationFocus();
		}

		private bool UpdateNotificationFocus()
		{
			return OnUpdateNotificationFocus();
		}

		/// <summary>
		/// Override this to move focus when the notification changes; returning true tells
		/// DoRefreshFocus that focus has been handled.
		/// </summary>
		protected virtual bool OnUpdateNotificationFocus()
		{
			return false;
		}
		#endregion
	}
}
