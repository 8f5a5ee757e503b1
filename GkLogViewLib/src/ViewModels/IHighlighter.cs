/*
 * Owns the highlight entries and exposes them read-only, so changes go through Add, Remove and
 * Clear, with an Updated event for subscribers.
 */
using System;
using System.Collections.ObjectModel;

namespace GkLogViewLib.ViewModels
{
    public interface IHighlighter
    {
        ReadOnlyObservableCollection<IHighlightEntry> Highlights { get; }

        event EventHandler<EventArgs> Updated;

        IHighlightEntry Add();
        void Remove(IHighlightEntry Entry);
        void Clear();
    }
}
