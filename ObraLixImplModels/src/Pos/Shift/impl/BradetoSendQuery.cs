/*
 * Mirrors the send status of one shift's query, read from the sales shift manager, as six
 * observable values. The constructor stores the manager and log, then the nested helper loads all
 * six values once. Later, an update with kind 6311 reloads them all, and any other kind is only
 * logged as a warning. Each load hands every value holder to the matching getter of the manager's
 * query object and times the work with one stopwatch shared by all instances. It then raises a
 * static event carrying the kind so listeners can see that a handler ran.
 */
using System;
using System.Diagnostics;
using CoreCli;
using CoreCli.Log;
using VelveTo;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Pos.Shift;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

using CShiftId   = CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CShift>;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
	internal class BradetoSendQuery : UpdatableModel<CShift, IGkSalesShiftManager>, IBradetoSendQuery
	{
		readonly ILog m_Log;
		readonly IGkSalesShiftManager m_GkSalesShiftManager;

		/// <summary>
		/// Each holder is readonly, so the property getters below always return the same object;
		/// loads pass these holders to the query rather than replacing them.
		/// </summary>
		readonly ValidatableValue<Result?>                                            m_LastSendResult = new ValidatableValue<Result?>();
		readonly ValidatableValue<TGkUploadErrorCodes?>                               m_BradetoErrorCode = new ValidatableValue<TGkUploadErrorCodes?>();
		readonly ValidatableValue<string>                                             m_BradetoResponse = new ValidatableValue<string>();
		readonly ValidatableValue<bool?>                                              m_IsSendStatusPending = new ValidatableValue<bool?>();
		readonly ValidatableValue<bool?>                                              m_IsSendStatusSendComplete = new ValidatableValue<bool?>();
		readonly ValidatableValue<bool?>                                              m_IsSendStatusAborted = new ValidatableValue<bool?>();

		public BradetoSendQuery(CShiftId ShiftId, IGkSalesShiftManager GkSalesShiftManager, ILog Log)
			: base(ShiftId, GkSalesShiftManager)
		{
			// Both arguments are checked here because the helper called at the end of the
			// constructor reads the manager and log fields straight off this object.
			Catel.Argument.IsNotNull("Log", Log);
			Catel.Argument.IsNotNull("GkSalesShiftManager", GkSalesShiftManager);

			m_Log = Log;
			m_GkSalesShiftManager = GkSalesShiftManager;

			// Must run after the fields are set; if the manager has no query for this shift, the
			// holders stay as created and no timing is logged.
			UpdateHelper.InitBradetoSendQuery(this);
		}

		protected override void UpdateImpl(IGkSalesShiftManager ItemSource)
		{
		}

		protected override void UpdateImpl(IGkSalesShiftManager GkSalesShiftManager, ItemsListChangedData UpdateData)
		{
			Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());

			// The query is looked up afresh on each update rather than cached, so a query that no
			// longer exists is reported by the warning below instead of being read.
			IGkShiftBradetoSendQuery gkQuery = GkSalesShiftManager.GetBradetoSendQuery(Id);
			if (gkQuery != null)
			{
				switch (UpdateData.DeviceListKind)
				{
					// Only this kind is handled; it reloads every value at once, the same work the
					// constructor does.
					case 6311:
						UpdateHelper.Handle_gcSalesShiftBradetoSendQueryAllData(this, gkQuery);
						break;
					default:
						Logs.Warning(m_Log, "Unhandled BradetoSendQuery update kind: {0}", UpdateData.DeviceListKind);
						break;
				}
			}
			else
			{
				Logs.Warning(m_Log, "UpdateImpl for non existing BradetoSendQuery {0}", Id);
			}
		}

		public IValue<Result?> LastSendResult
		{
			get { return m_LastSendResult; }
		}

		public IValue<TGkUploadErrorCodes?> BradetoErrorCode
		{
			get { return m_BradetoErrorCode; }
		}

		public IValue<string> BradetoResponse
		{
			get { return m_BradetoResponse; }
		}

		public IValue<bool?> IsSendStatusPending
		{
			get { return m_IsSendStatusPending; }
		}

		public IValue<bool?> IsSendStatusSendComplete
		{
			get { return m_IsSendStatusSendComplete; }
		}

		public IValue<bool?> IsSendStatusAborted
		{
			get { return m_IsSendStatusAborted; }
		}

		internal static class UpdateHelper
		{
			#region Events

			public class UpdateKindEventArgs : EventArgs
			{
				public UpdateKindEventArgs(int UpdateKind)
				{
					this.UpdateKind = UpdateKind;
				}

				public int UpdateKind { get; private set; }
			}

			/// <summary>
			/// Static, so one subscription sees handler runs from every instance; the sender is
			/// always null and only the kind in the arguments tells the calls apart.
			/// </summary>
			internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

			#endregion Events

			#region Init

			public static void InitBradetoSendQuery(BradetoSendQuery BradetoSendQueryToUpdate)
			{
				Catel.Argument.IsNotNull("BradetoSendQueryToUpdate", BradetoSendQueryToUpdate);

				// Times the whole init, including the handler's own timed section, so a successful
				// init writes two debug lines.
				Stopwatch initWatch = Stopwatch.StartNew();
				IGkShiftBradetoSendQuery gk_query = BradetoSendQueryToUpdate.m_GkSalesShiftManager.GetBradetoSendQuery(BradetoSendQueryToUpdate.Id);
				if (gk_query == null)
				{
					return;
				}

				Handle_gcSalesShiftBradetoSendQueryAllData(BradetoSendQueryToUpdate, gk_query);

				initWatch.Stop();
				Logs.Debug(BradetoSendQueryToUpdate.m_Log, "{0}({1} ms)", "InitBradetoSendQuery", initWatch.ElapsedMilliseconds);
			}

			#endregion Init

			#region Handle_ DeviceListKind

			public static void Handle_gcSalesShiftBradetoSendQueryAllData(BradetoSendQuery BradetoSendQueryToUpdate, IGkShiftBradetoSendQuery GkQuery)
			{
				// Null inputs return quietly, with no timing and no event.
				if ((BradetoSendQueryToUpdate == null) || (GkQuery == null))
				{
					return;
				}

				// Starts the shared stopwatch; StopWatch below must follow it in the same call,
				// since the elapsed time is read from that one static instance.
				StartWatch();

				GkQuery.GetLastSendResult(BradetoSendQueryToUpdate.m_LastSendResult);
				GkQuery.GetBradetoErrorCode(BradetoSendQueryToUpdate.m_BradetoErrorCode);
				GkQuery.GetBradetoResponse(BradetoSendQueryToUpdate.m_BradetoResponse);
				GkQuery.IsSendStatusPending(BradetoSendQueryToUpdate.m_IsSendStatusPending);
				GkQuery.IsSendStatusSendComplete(BradetoSendQueryToUpdate.m_IsSendStatusSendComplete);
				GkQuery.IsSendStatusAborted(BradetoSendQueryToUpdate.m_IsSendStatusAborted);

				StopWatch(BradetoSendQueryToUpdate.m_Log, "Handle_gcSalesShiftBradetoSendQueryAllData");

				// Raised only after all six values have been handed over, with 6311, the same kind
				// the switch dispatches on.
				OnHandlerCalled(new UpdateKindEventArgs(6311));
			}

			#endregion Handle_ DeviceListKind

			#region Help methods

			static readonly Stopwatch m_Watch = new Stopwatch();

			static void OnHandlerCalled(UpdateKindEventArgs E)
			{
				// Copies the delegate to a local first, so a listener unsubscribing between the
				// null check and the call cannot cause a call on null.
				EventHandler<UpdateKindEventArgs> handlerCalled = HandlerCalled;
				if (handlerCalled != null)
				{
					handlerCalled(null, E);
				}
			}

			static void StopWatch(ILog Log, string Message)
			{
				m_Watch.Stop();
				Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
			}

			static void StartWatch()
			{
				// Restart zeroes the elapsed time and starts again, so each logged time covers one
				// handler run rather than a running total.
				m_Watch.Restart();
			}

			#endregion Help methods
		};

	}
}
