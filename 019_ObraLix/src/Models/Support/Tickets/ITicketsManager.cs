using CoreCli.Log;
using ObraLix.Models.Support.Tickets.factories;
using CoreCs.Services;
using ObraLix.Models.Common;

namespace ObraLix.Models.Support.Tickets
{
    public interface ITicketsManager : IDocumentManager<ITicketDocument>
    {
    }
}
