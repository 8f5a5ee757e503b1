using ObraLix.Models.Common;

namespace ObraLix.Models.Support.Tickets
{
    public interface ITicketsManager : IDocumentManager<ITicketDocument>
    {
    }
}
