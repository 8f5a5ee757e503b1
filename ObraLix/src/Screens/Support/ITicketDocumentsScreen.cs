/*
 * Screen contract that pairs an ITicketsManager with a current ITicketDocument, which SetCurrent
 * replaces with the given document.
 */
using ObraLix.Models.Support.Tickets;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Support
{
    public interface ITicketDocumentsScreen : IScreen, IScreenAccessability
    {
        ITicketsManager TicketsManager { get; }

        ITicketDocument Current { get; }

        void SetCurrent( ITicketDocument NewCurrent );
    }
}
