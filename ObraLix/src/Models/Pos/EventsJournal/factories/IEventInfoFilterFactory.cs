/*
 * Wraps an IGkEventInfoFilter into the observable IEventInfoFilter used by the journal.
 */
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Models.Pos.EventsJournal.factories
{
    public interface IEventInfoFilterFactory
    {
        IEventInfoFilter Create(IGkEventInfoFilter EventInfo);
    }
}
