/*
 * Screen contract that exposes one ITicketDocument alongside its navigation and accessibility
 * members.
 */
using ObraLix.Models.Support.Tickets;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Support
{
    public interface ITicketDocumentScreen : IScreen, IScreenAccessability
    {
        ITicketDocument TicketDocument { get; }
    }
}
