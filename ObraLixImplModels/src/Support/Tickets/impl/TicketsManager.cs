/*
 * Ticket manager that adds no members to DocumentManager. It passes the GK sales tickets manager,
 * the ticket document factory, the dispatcher service and the log straight to the base
 * constructor.
 */
using CoreCli.Log;
using ObraLix.Models.Support.Tickets;
using ObraLix.Models.Support.Tickets.factories;
using ObraLixImpl.Models.Common.impl;
using VelveTo.SupportManager.TicketsManager;
using CoreCs.Services;

namespace ObraLixImpl.Models.Support.Tickets.impl
{
	internal class TicketsManager : DocumentManager<ITicketDocument, IGkTicketDocument, IGkSalesTicketsManager>, ITicketsManager
	{
		public TicketsManager(IGkSalesTicketsManager GkManager, ITicketDocumentFactory TicketDocumentFactory, IDispatcherService DispatcherService, ILog Log)
			: base(GkManager, TicketDocumentFactory, DispatcherService, Log)
		{
		}
	}
}
