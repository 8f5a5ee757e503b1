/*
 * Supplies TicketDocument as the implementation type to the generic ListManagerItemFactory base.
 * Apart from passing that type to the base constructor, the class adds no behaviour of its own.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Support.Tickets.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Support.Tickets.impl;
using VelveTo.SupportManager.TicketsManager;

namespace ObraLixImpl.Models.Support.Tickets.factories
{
	[ExcludeFromCodeCoverage]
	public class TicketDocumentFactory : ListManagerItemFactory<CoreCs.BaseTypes.CDocument, ObraLix.Models.Support.Tickets.ITicketDocument,IGkTicketDocument, IGkSalesTicketsManager>, ITicketDocumentFactory
	{
		public TicketDocumentFactory()
			: base(typeof(TicketDocument))
		{
		}
	}
}
