/*
 * Holds one highlight rule: a phrase and the brush that paints its matches, each kept in a
 * dispatcher-aware editable value. Changed is raised only by the two Set methods, and the owning
 * highlighter listens to it.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using System;
using System.Windows.Media;

namespace GkLogViewLib.ViewModels
{
    internal class HighlightEntry : IHighlightEntry
    {
        private readonly DispatcherEditableValue<string> m_HighlightPhrase = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Brush> m_HighlightBrush = new DispatcherEditableValue<Brush>();

        public IValue<string> HighlightPhrase
        {
            get { return m_HighlightPhrase; }
        }

        public IValue<Brush> HighlightBrush
        {
            get { return m_HighlightBrush; }
        }

        public event EventHandler Changed;

        public void SetHighlightPhrase(string HighlightPhrase)
        {
            m_HighlightPhrase.Value = HighlightPhrase;
            OnChanged();
        }

        public void SetHighlightBrush(Brush HighlightBrush)
        {
            m_HighlightBrush.Value = HighlightBrush;
            OnChanged();
        }

        protected virtual void OnChanged()
        {
            // The delegate is copied first, so a handler removed between the null check and the
            // call cannot turn the invocation into a null call.
            var handler = Changed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
