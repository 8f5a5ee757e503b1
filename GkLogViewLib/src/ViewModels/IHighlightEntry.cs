/*
 * One highlight rule pairing a phrase with a WPF brush, each readable as an observable value and
 * changed through its own setter.
 */
using System.Windows.Media;
using CoreCs.Values.common.Value;

namespace GkLogViewLib.ViewModels
{
    public interface IHighlightEntry
    {
        IValue<string> HighlightPhrase { get; }
        IValue<Brush> HighlightBrush { get; }

        void SetHighlightPhrase(string HighlightPhrase);
        void SetHighlightBrush(Brush HighlightBrush);
    }
}
