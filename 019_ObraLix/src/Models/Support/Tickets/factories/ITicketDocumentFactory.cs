using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Support.Tickets.factories
{
    public interface ITicketDocumentFactory : IListManagerItemFactory<ObraLix.Models.Support.Tickets.ITicketDocument, IGkTicketDocument, CoreCs.BaseTypes.CDocument, IGkSalesTicketsManager>
    {
    }
}
