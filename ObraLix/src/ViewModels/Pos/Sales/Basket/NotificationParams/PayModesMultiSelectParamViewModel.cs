/*
 * Backs a notification where one pay mode is chosen from a list. Pay-mode ids from the params are
 * mapped to pay-mode objects through the pay-mode manager and shown as a selectable collection
 * view. The selected id lives in m_SelectedPayMode. It is written by the view, by the Up and Down
 * commands and by changes to the params' focused pay mode. Confirmation takes a snapshot of that
 * id: the confirm path needs it to be valid, and execute passes it to basket processing or
 * cancels.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using System;

	using global::ObraLix.ViewModels.Commands.factories;
	using global::ObraLix.ViewModels.Helpers.impl;
	using global::ObraLix.Models.Pos.Sales.Notifications;
	using global::ObraLix.Models.Pos.PayMode;
	using global::ObraLix.Models.Pos.Sales.Notifications.Params;

	using global::CoreCli.Log;

	using global::CoreCs.BaseTypes;
	using global::CoreCs.Collections;
	using global::CoreCs.Collections.impl;
	using global::CoreCs.Events;
	using global::CoreCs.Values.common.Value;
	using global::VelveTo.SalesManager;

	using LibCsMvvm.Commands;
	using System.Collections.Generic;

	using ResultLibCs = global::CoreCli.Result;

	using TSalesBasketNotifyConfirmButtons = global::VelveTo.SalesManager.BasketManager.TSalesBasketNotifyConfirmButtons;


	public class PayModesMultiSelectParamViewModel:
		BaseNotificationParamViewModel<IPayModesMultiSelectParam>
	{
		public PayModesMultiSelectParamViewModel(
			IPayModesMultiSelectParam Params,
			IGkCommandFactory CommandFactory,
			IGkItemsCollectionViewFactory ItemsCollectionViewFactory,
			IPayModeManager PayModeManager,
			ILog Log)
			: base(Params, CommandFactory, Log)
		{
			Catel.Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
			Catel.Argument.IsNotNull("PayModeManager", PayModeManager);

			// PayModes
			{
				// PayModes
				var mapper =
					new ObservableCollectionMapper<IPayMode, Id<CPayMode>>(Params.PayModes,
						payModeId => PayModeManager.FindItem(payModeId));
				RegisterDisposable(mapper);

				// OnFocusedPayModeChanged
				RegisterWeakValueChangedEvent(Params.FocusedPayMode, OnFocusedPayModeChanged);
				SetSelectedPayMode(Params.FocusedPayMode.Value);

				#region Commands
				// Up
				RegisterCommand(Up =
					CommandFactory.
						CreateCommand(OnUpExecute, "PayModeMultiselect_Up").
						Build());

				// Down
				RegisterCommand(Down =
					CommandFactory.
						CreateCommand(OnDownExecute, "PayModeMultiselect_Down").
						Build());
				#endregion

				// The view reads the selection from m_SelectedPayMode, matches items by Id and
				// writes a user's choice back through SetSelectedPayMode.
				PayModes =
					ItemsCollectionViewFactory.
						Create(mapper, m_SelectedPayMode, t => t.Id, SetSelectedPayMode, "Set_SelectedPayMode").
						Build();
				// Applies the focused id again now that the collection view exists.
				SetSelectedPayMode(Params.FocusedPayMode.GetVal());
			}
			
			UpdateConfirmNotificationButtonsCanExecuteDepends();
		}
		public IItemsCollectionView<IPayMode> PayModes
		{
			get;
			private set;
		}
		public ICommand Up
		{
			get;
			private set;
		}
		ResultLibCs OnUpExecute()
		{
			// Moves to the previous available item relative to the current selection. What happens
			// at the first item is up to Prev, and the command always reports ResYes.
			PayModes.Selected = PayModes.Available.Prev(PayModes.Selected);

			return ResultLibCs.ResYes;
		}
		public ICommand Down
		{
			get;
			private set;
		}
		ResultLibCs OnDownExecute()
		{
			// Same as Up, but moves to the next available item through Next.
			PayModes.Selected = PayModes.Available.Next(PayModes.Selected);

			return ResultLibCs.ResYes;
		}
		protected override ConfirmNotificationParams CreateConfirmationParameters(
			TSalesBasketNotifyConfirmButtons Buttons)
		{
			// The selected id is read now and carried as CustomState for can-execute and execute.
			return
				new ConfirmNotificationParams(
					BasketProcessing,
					NotificationId.GetVal(),
					Buttons,
					new OkCommandData(m_SelectedPayMode.GetVal()));
		}
		protected override ResultLibCs OnConfirmNotificationButtonsCanExecute(
			ConfirmNotificationParams Params)
		{
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationUndefined)
				return ResultLibCs.ResNotAllow;

			// Only the first delegate checks the selected id; the second always succeeds.
			return ProcessCanExecute(Params,
				() => SuccessCanExecute((OkCommandData) Params.CustomState),
				Success);
		}
		protected override ResultLibCs OnConfirmNotificationButtonsExecute(
			ConfirmNotificationParams Params)
		{
			if (Params.Button == TSalesBasketNotifyConfirmButtons.ButtonConfirmationUndefined)
				return ResultLibCs.ResNotAllow;

			return ProcessExecute(Params,
				(processing, id) =>
					processing.ConfirmNotificationPayModesMultiSelect(id,
						((OkCommandData) Params.CustomState).SelectedPayModeId),
				(processing, id) => processing.ConfirmNotificationPayModesMultiSelectCancel(id));
		}
		protected sealed override void UpdateConfirmNotificationButtonsCanExecuteDepends()
		{
			// No null guard is needed, because m_SelectedPayMode is set by a field initializer.
			// That runs before any base constructor code.
			ConfirmNotificationButtons.UpdateCanExecuteDepends(Depends().On(m_SelectedPayMode));
		}
		void OnFocusedPayModeChanged(Object Sender, EventArgs EventArgs)
		{
			SetSelectedPayMode(Params.FocusedPayMode.Value);
		}
		/// <summary>
		/// A shared setter for the view, the focus handler and the constructor. It accepts any id,
		/// and the trace text is formatted only when tracing is on.
		/// </summary>
		ResultLibCs SetSelectedPayMode(Id<CPayMode> PayModeId)
		{
			m_SelectedPayMode.Value = PayModeId;

			if (m_Log.IsTrace())
				m_Log.Trace("SetSelectedPayMode() - PayModeId: {0}",
					PayModeId);

			return ResultLibCs.ResYes;
		}
		ResultLibCs SuccessCanExecute(OkCommandData Data)
		{
			// An invalid id blocks only the confirm path, so cancel stays available.
			if (!Data.SelectedPayModeId.IsValid)
				return Fail();

			return Success();
		}
		struct OkCommandData
		{
			public OkCommandData(Id<CPayMode> SelectedPayModeId) : this()
			{
				this.SelectedPayModeId = SelectedPayModeId;
			}
			public Id<CPayMode> SelectedPayModeId
			{
				get;
				private set;
			}
		}

		readonly DispatcherEditableValue<Id<CPayMode>> m_SelectedPayMode =
			new DispatcherEditableValue<Id<CPayMode>>();
	} // PayModesMultiSelectParamViewModel
} // ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
