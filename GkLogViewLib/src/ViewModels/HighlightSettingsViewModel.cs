/*
 * Popup content that edits a highlight entry's color. It seeds an editable Color from the entry's
 * current brush, and on each change it writes a new solid brush back to the entry.
 */
using CoreCli.Log;
using CoreCs.Values.common.Value;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace GkLogViewLib.ViewModels
{
    public class HighlightSettingsViewModel : PopupContentViewModelBase
    {
        private readonly IHighlightEntry m_HighlightEntry;

        public HighlightSettingsViewModel(IHighlightEntry HighlightEntry, ICommandFactory CommandFactory, ILog Log) 
            : base(CommandFactory, Log)
        {
            m_HighlightEntry = HighlightEntry;
            Color = new DispatcherEditableValue<Color>();
            // Precondition: the entry's brush must already be a SolidColorBrush, or this cast
            // throws.
            Color.Value =
                ((SolidColorBrush) m_HighlightEntry.HighlightBrush.Value)
                    .Color;
            // The handler is attached after seeding, so the initial assignment does not write a
            // brush back to the entry.
            Color.ValueChanged += ColorOnValueChanged;
        }

        public DispatcherEditableValue<Color> Color { get; private set; }

        private void ColorOnValueChanged(object Sender, EventArgs EventArgs)
        {
            // A new brush is built on every change, and setting it raises the entry's Changed
            // event, which reaches the highlighter's Updated.
            m_HighlightEntry.SetHighlightBrush(
                new SolidColorBrush(Color.Value));
        }
    }
}
