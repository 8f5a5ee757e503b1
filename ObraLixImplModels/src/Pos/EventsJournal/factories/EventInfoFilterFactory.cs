/*
 * Wraps an IGkEventInfoFilter in an EventInfoFilter model, creating a new wrapper on each call.
 */
namespace ObraLixImpl.Models.Pos.EventsJournal.factories
{
    using System.Diagnostics.CodeAnalysis;

    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Models.Pos.EventsJournal;
    using ObraLix.Models.Pos.EventsJournal.factories;
    using ObraLixImpl.Models.Pos.EventsJournal.impl;

    [ExcludeFromCodeCoverage]
    public class EventInfoFilterFactory : IEventInfoFilterFactory
    {
        public IEventInfoFilter Create(IGkEventInfoFilter EventInfo)
        {
            return new EventInfoFilter(EventInfo);
        }
    }
}
