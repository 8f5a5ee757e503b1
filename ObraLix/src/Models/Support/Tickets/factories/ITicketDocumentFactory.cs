using ObraLix.Models.Common.factories;
using VelveTo.SupportManager.TicketsManager;

namespace ObraLix.Models.Support.Tickets.factories
{
    public interface ITicketDocumentFactory : IListManagerItemFactory<ObraLix.Models.Support.Tickets.ITicketDocument, IGkTicketDocument, CoreCs.BaseTypes.CDocument, IGkSalesTicketsManager>
    {
    }
}
