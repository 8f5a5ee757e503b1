/*
 * Owns the list of highlight entries, exposes it read-only, and raises Updated when entries are
 * removed or cleared and whenever an entry's phrase or brush changes. Add subscribes to each
 * entry's Changed event. Remove and Clear unsubscribe before dropping entries, so an entry that
 * has left the list no longer triggers updates.
 */
using CoreCli.Log;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace GkLogViewLib.ViewModels
{
    public class Highlighter : IHighlighter
    {
        private readonly ObservableCollection<IHighlightEntry> m_Highlights = new ObservableCollection<IHighlightEntry>();

        public Highlighter()
        {
            Highlights = new ReadOnlyObservableCollection<IHighlightEntry>(m_Highlights);
        }

        public ReadOnlyObservableCollection<IHighlightEntry> Highlights { get; private set; }

        public event EventHandler<EventArgs> Updated;

        /// <summary>
        /// Add does not raise Updated itself. Listeners hear of the new entry only once its phrase
        /// or brush is set.
        /// </summary>
        public IHighlightEntry Add()
        {
            var highlightEntry = new HighlightEntry();
            m_Highlights.Add(highlightEntry);
            highlightEntry.Changed += EntryOnChanged;
            return highlightEntry;
        }

        /// <summary>
        /// Only entries of the concrete HighlightEntry type are unsubscribed. Updated is raised
        /// even when the entry was not in the list.
        /// </summary>
        public void Remove(IHighlightEntry Entry)
        {
            var highlightEntry = Entry as HighlightEntry;
            if (highlightEntry != null)
            {
                highlightEntry.Changed -= EntryOnChanged;
            }
            m_Highlights.Remove(Entry);
            OnUpdated();
        }

        /// <summary>
        /// Every entry is unsubscribed before the list is cleared. Updated fires once, even when
        /// the list was already empty.
        /// </summary>
        public void Clear()
        {
            foreach (var entry in m_Highlights)
            {
                var highlightEntry = entry as HighlightEntry;
                if (highlightEntry != null)
                {
                    highlightEntry.Changed -= EntryOnChanged;
                }
            }
            m_Highlights.Clear();
            OnUpdated();
        }

        protected virtual void OnUpdated()
        {
            var handler = Updated;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void EntryOnChanged(object Sender, EventArgs Args)
        {
            OnUpdated();
        }
    }
}
