/*
 * Pairs one bank card terminal id with the notification params it came from. It serves as an item
 * of the terminal list, so a bound view can reach both the terminal and the shared params.
 */
using CoreCli.Log;using CoreCs.BaseTypes;using CoreCs.Collections.impl;using CoreCs.Diagnostics;using CoreCs.Events;using CoreCs.Units.common.v2.concrete;using CoreCs.Values.common.Value;using VelveTo.SalesManager.BasketManager;using GkStatusCodes = CoreCli.Result.GkStatusCodes;using ObservableObjectBase = ObraLix.ViewModels.ObservableObjectBase;using ObraLix.Models.Pos.PayMode;using ObraLix.Models.Pos.Sales.Notifications.Params;using ObraLix.Models.Pos.Sales.Notifications;using ObraLix.Services.GkStatus;using System.Collections.Generic;using System.Diagnostics;using System.IO;using System.Linq.Expressions;using System.Xml;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using ObraLix.Models.Pos.Sales.Notifications.Params;
	using Catel;
	using CoreCli.Log;
	#region Import from LibCsFormatting - Formats class

	#endregion
	/// <summary>
	/// Bank card terminal select context.
	/// </summary>
	public class BankCardTerminalSelectContext
	{
		#region Constructors 

		public BankCardTerminalSelectContext(IBankCardConfirmPaymentsRemoveParams Params,
		                                     Id<CBankCardTerminal> BankCardTerminal)
		{
			// Only the params are checked; the terminal id is stored as given.
			Argument.IsNotNull("Params", Params);

			this.Params = Params;
			this.BankCardTerminal = BankCardTerminal;
		}

		#endregion

		#region Properties 
		/// <summary>
		/// This is the same params object that the owning view model and every sibling context
		/// hold.
		/// </summary>
		public IBankCardConfirmPaymentsRemoveParams Params { get; private set; }
		/// <summary>
		/// This is the terminal this list item stands for.
		/// </summary>
		public Id<CBankCardTerminal> BankCardTerminal { get; private set; }
		#endregion
	}
}
