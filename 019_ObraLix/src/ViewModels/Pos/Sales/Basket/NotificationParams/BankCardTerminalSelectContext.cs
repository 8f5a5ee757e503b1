using CoreCli.Log;using CoreCs.BaseTypes;using CoreCs.BaseTypes.common;using CoreCs.Builders.common;using CoreCs.Checkers;using CoreCs.Checkers.common;using CoreCs.Checkers.Sum;using CoreCs.Collections.common;using CoreCs.Collections.impl;using CoreCs.Diagnostics;using CoreCs.Diff;using CoreCs.Diff.impl;using CoreCs.Diff.impl.builders;using CoreCs.Diff.impl.merger;using CoreCs.Diff.impl.storages;using CoreCs.Disposables;using CoreCs.Events;using CoreCs.Formatting;using CoreCs.Formatting.common;using CoreCs.Formatting.impl;using CoreCs.Misc;using CoreCs.Patterns.visitor;using CoreCs.Patterns.visitor.impl;using CoreCs.ResCode;using CoreCs.ResCode.impl;using CoreCs.Tasks.common;using CoreCs.Time;using CoreCs.Time.misc;using CoreCs.Transactions;using CoreCs.TwoPhaseCommit.common;using CoreCs.TwoPhaseCommit.enlisted;using CoreCs.TwoPhaseCommit.impl;using CoreCs.Units.common.v1.concrete;using CoreCs.Units.common.v1.functions;using CoreCs.Units.common.v1.perform;using CoreCs.Units.common.v2.concrete;using CoreCs.Units.common.v2.functions;using CoreCs.Units.common.v2.perform;using CoreCs.Values.common.ThreadSafeValue;using CoreCs.Values.common.Value;using CoreCs.Values.common.Value.observables;using CoreCs.Values.common.ValueRequest;using VelveTo.SalesManager.BasketManager;using GkStatusCodes = CoreCli.Result.GkStatusCodes;using ObservableList = CoreCs.Collections.impl.DispatcherValuesObservableList;using ObservableObjectBase = CoreCs.Values.common.Value.ObservableObjectBase;using CoreCs.Events.invocators;using ObraLix.Models.Pos.PayMode;using ObraLix.Models.Pos.Sales.Notifications.Params;using ObraLix.Models.Pos.Sales.Notifications;using ObraLix.Services.GkStatus;using System.Collections.Generic;using System.Diagnostics;using System.IO;using System.Linq.Expressions;using System.Xml;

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
			Argument.IsNotNull("Params", Params);

			this.Params = Params;
			this.BankCardTerminal = BankCardTerminal;
		}

		#endregion

		#region Properties 
		public IBankCardConfirmPaymentsRemoveParams Params { get; private set; }
		public Id<CBankCardTerminal> BankCardTerminal { get; private set; }
		#endregion
	}
}
