/*
 * Shows the parameters of a notification about removing bank card payments: the pay mode named by
 * the notification and one selection context per bank card terminal. The base constructor runs
 * first and builds the confirmation command and the notification subscription. After that, a
 * manager-based mapper resolves Params.PayModeId through the pay mode manager and passes each
 * result to the PayMode setter, with NullPayMode.Instance as its fallback item. The terminal ids
 * in Params.BankCardTerminals are mapped into BankCardTerminalContexts, and each context shares
 * the same params object.
 */
using CoreCli.Log;using CoreCs.BaseTypes;using CoreCs.Collections.impl;using CoreCs.Diagnostics;using CoreCs.Events;using CoreCs.Units.common.v2.concrete;using CoreCs.Values.common.Value;using VelveTo.SalesManager.BasketManager;using GkStatusCodes = CoreCli.Result.GkStatusCodes;using ObservableObjectBase = ObraLix.ViewModels.ObservableObjectBase;using System.ComponentModel;using System.Collections.Specialized;using ObraLix.Models.Pos.PayMode;using ObraLix.Models.Pos.Sales.Notifications.Params;using ObraLix.Models.Pos.Sales.Notifications;using ObraLix.Services.GkStatus;using ObraLix.ViewModels.Commands.factories;using System.Collections.Generic;using System.Diagnostics;using System.IO;using System.Linq.Expressions;using System.Xml;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using ObraLix.Models.Pos.Sales.Notifications.Params;
	using ObraLix.Models.Pos.PayMode;
	using ObraLix.Models.Common;
	using System.Collections.ObjectModel;
	using ObraLix.ViewModels.Commands.factories;
	using CoreCli.Log;
	using Catel;

	#region Import from LibCsFormatting - Formats class

	#endregion
	/// <summary>
	/// Bank card confirm payments remove notification params view model.
	/// </summary>
	public class BankCardConfirmPaymentsRemoveParamViewModel : BaseNotificationParamViewModel<IBankCardConfirmPaymentsRemoveParams>
	{
		#region Fields 
		/// <summary>
		/// Stays null until the mapper's callback first assigns PayMode.
		/// </summary>
		IPayMode m_PayMode = null;
		#endregion

		#region Constructors 

		public BankCardConfirmPaymentsRemoveParamViewModel(
			IBankCardConfirmPaymentsRemoveParams Params,
			IPayModeManager PayModeManager,
			IGkCommandFactory CommandFactory,
			ILog Log
			)
			: base(Params, CommandFactory, Log)
		{
			Argument.IsNotNull("Params", Params);
			Argument.IsNotNull("PayModeManager", PayModeManager);

			// Registering the mapper ties its disposal to this view model's, so its callback stops
			// feeding PayMode once the view model is disposed.
			RegisterDisposable(
				new ManagerBasedItemMapper<IPayMode, CPayMode>(
					Params.PayModeId,
					NullPayMode.Instance,
					Val => { PayMode = Val; },
					PayModeManager));

			var bankCards = Params.BankCardTerminals;
			// Each terminal id becomes a BankCardTerminalSelectContext that pairs the id with the
			// shared params. The mapper is given the source collection, so the observable list is
			// derived from it.
			BankCardTerminalContexts =
				new ObservableCollectionMapper<BankCardTerminalSelectContext, Id<CBankCardTerminal>>(
					bankCards,
					Id => new BankCardTerminalSelectContext(Params, Id));
		}

		#endregion

		#region Properties 

		/// <summary>
		/// Pay mode
		/// </summary>
		public IPayMode PayMode
		{
			get { return m_PayMode; }
			private set
			{
				// Interface references compare by reference here, so assigning the same pay mode
				// object again raises no PropertyChanged.
				if (m_PayMode == value)
				{
					return;
				}

				m_PayMode = value;

				RaisePropertyChanged("PayMode");
			}
		}

		/// <summary>
		/// Bank cards
		/// </summary>
		public ObservableCollection<BankCardTerminalSelectContext> BankCardTerminalContexts { get; private set; }
		#endregion
	}
}
