/*
 * Wraps a ticket document held by an IGkSalesTicketsManager and identified by its CDocument id.
 * The constructor stores the manager and calls the inherited Update. It then has UpdateHelper look
 * the document up by Id and log how long that took. The list-change overload of UpdateData fetches
 * the document again and logs every change kind as unhandled, and the plain overload does nothing.
 * UpdateHelper keeps one static stopwatch that every TicketDocument uses.
 */
using System;
using System.Diagnostics;
using CoreCli.Log;

using Catel;
using ObraLix.Models.Support.Tickets;
using ObraLixImpl.Models.Common.impl;
using VelveTo.SupportManager.TicketsManager;
using CoreCs.BaseTypes;
using VelveTo;

namespace ObraLixImpl.Models.Support.Tickets.impl
{
	internal class TicketDocument : DocumentBase<IGkTicketDocument,IGkSalesTicketsManager> , ITicketDocument
	{
		public TicketDocument(Id<CDocument> Id, IGkSalesTicketsManager GkSalesTicketsManager, ILog Log)
			: base(Id, GkSalesTicketsManager, Log)
		{
			// m_Log is set first because the trace region below is opened on it.
			Argument.IsNotNull("Log", Log);
			m_Log = Log;
			using (m_Log.TraceRegion("ctor"))
			{
				Argument.IsNotNull("GkSalesTicketsManager", GkSalesTicketsManager);
				m_GkSalesTicketsManager = GkSalesTicketsManager;
				Update();
				// InitTicketDocument reads m_GkSalesTicketsManager and m_Log through this
				// instance, so it has to follow both assignments.
				UpdateHelper.InitTicketDocument(this);
			}
		}

		protected override void UpdateData(IGkSalesTicketsManager ItemSource)
		{
		}

		protected override void UpdateData(IGkSalesTicketsManager ItemSource, ItemsListChangedData UpdateData)
		{
			Logs.Trace(m_Log, "DeviceListKind: {0}", UpdateData.DeviceListKind.ToString());
			// The "as" cast gives null both for an unknown id and for an item of another type.
			// Both cases log a warning and skip the update.
			var td = ItemSource.GetListItemById(Id) as IGkTicketDocument;
			if (td == null)
			{
				Logs.Warning(m_Log, "UpdateImpl for non existing TicketDocument {0}", Id);
				return;
			}

			// The only branch is default, so every kind, DeviceListDoc included, ends in the
			// warning.
			switch(UpdateData.DeviceListKind)
			{
				default:
					Logs.Warning(m_Log, "Unhandled TicketDocument update kind: {0}", UpdateData.DeviceListKind);
					break;
			}
		}

		#region Вспомогательный класс поддержки TicketDocument

		internal static class UpdateHelper
		{
			#region События

			internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

			#endregion

			public static void InitTicketDocument(TicketDocument TicketDocumentToUpdate)
			{
				Argument.IsNotNull("TicketDocumentToUpdate", TicketDocumentToUpdate);
				StartWatch();
				var gkTicketDocument =
						TicketDocumentToUpdate.m_GkSalesTicketsManager.GetListItemById(TicketDocumentToUpdate.Id) as
						IGkTicketDocument;

				if (gkTicketDocument == null)
				{
					Logs.Warning(TicketDocumentToUpdate.m_Log, "gkTicketDocument is null: Не удалось получить документ Tickets из его менеджера");
					return;
				}

				// Timing is logged only when the document was found. On the null path the watch
				// keeps running until the next StartWatch restarts it.
				StopWatch(TicketDocumentToUpdate.m_Log, "InitTicketDocument");
			}

			private static void OnHandlerCalled(UpdateKindEventArgs E)
			{
				EventHandler<UpdateKindEventArgs> handler = HandlerCalled;
				// The sender is null because the event is static and has no instance to report.
				if (handler != null) handler(null, E);
			}

			private static void StopWatch(ILog Log, string Message)
			{
				m_Watch.Stop();
				Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
			}

			private static void StartWatch()
			{
				// Restart resets the elapsed time to zero, so each measurement covers one
				// InitTicketDocument call only.
				m_Watch.Restart();
			}

			private static readonly Stopwatch m_Watch = new Stopwatch();

			#region Nested type: UpdateKindEventArgs

			public class UpdateKindEventArgs : EventArgs
			{
				#region Конструктор

				public UpdateKindEventArgs(int UpdateKind)
				{
					this.UpdateKind = UpdateKind;
				}

				#endregion

				#region Свойства

				public int UpdateKind { get; private set; }

				#endregion
			}

			#endregion
		}

		#endregion

		private readonly ILog m_Log;
		private readonly IGkSalesTicketsManager m_GkSalesTicketsManager;
	}
}
