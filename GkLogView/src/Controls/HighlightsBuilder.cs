/*
 * Splits a line of text into consecutive blocks. Plain blocks have a null background, and
 * highlighted blocks carry the brush of the matched entry. Build clears the shared block list, and
 * ProcessText then scans left to right, asking IsEntryMatch at each position. CheckResult then
 * confirms that the blocks join back into the input. The same list instance is returned on every
 * call, so a later Build clears what an earlier caller still holds.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Media;
using GkLogViewLib.ViewModels;

namespace GkLogView.Controls
{
    [DebuggerDisplay("{Text}({Background.Color}")]
    struct HighlightBlock
    {
        public HighlightBlock(string Text, Brush Background) : this()
        {
            this.Text = Text;
            this.Background = Background;
        }

        public string Text { get; private set; }

        public Brush Background { get; private set; }
    }

    class HighlightsBuilder
    {
        public HighlightsBuilder()
        {
            m_Highlights = new List<HighlightBlock>();
        }

        private readonly IList<HighlightBlock> m_Highlights;

        public IList<HighlightBlock> Build(string Text, IHighlighter Highlighter, bool IsCaseSensitive)
        {
            m_Highlights.Clear();

            ProcessText(Text, Highlighter, IsCaseSensitive);

            CheckResult(Text);

            return m_Highlights;
        }

        private void CheckResult(string Text)
        {
            if (Text == null)
                return;
            var CheckSb = new StringBuilder(Text.Length);
            foreach(HighlightBlock Tag in m_Highlights)
                CheckSb.Append(Tag.Text);
            // The blocks are contiguous substrings, so a mismatch here means the scan lost or
            // repeated text; the exception message includes both strings.
            if(CheckSb.ToString() != Text)
                throw new Exception("Failed to process hihjlights:\n" + Text + "\n" + CheckSb);
        }

        private void ProcessText(string Text, IHighlighter Highlighter, bool IsCaseSensitive)
        {
            if (Text == null)
                return;
            int NormalTextBeginPos = 0;
            StringComparison Comparison = IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            for (int i = 0; i < Text.Length; i++)
            {
                // At each index the first entry that matches here wins, in Highlighter.Highlights
                // order, not the longest one. Example: case-insensitive phrase "ab" on "xABy"
                // matches at index 1. This gives the blocks "x", then "AB" with its original
                // casing kept, then "y" from the tail step.
                IHighlightEntry MatchEntry = IsEntryMatch(Text.Substring(i), Highlighter, Comparison);
                if (MatchEntry == null)
                    continue;

                if (NormalTextBeginPos < i)
                    AddNormalBlock(Text.Substring(NormalTextBeginPos, i - NormalTextBeginPos));

                AddHighlightBlock(Text.Substring(i, MatchEntry.HighlightPhrase.Value.Length),
                    MatchEntry.HighlightBrush.Value);
                NormalTextBeginPos = i + MatchEntry.HighlightPhrase.Value.Length;
                // Moves to the last matched character so that the loop's increment resumes just
                // after the match; matches never overlap.
                i += MatchEntry.HighlightPhrase.Value.Length - 1;
            }

            if (NormalTextBeginPos < Text.Length)
                AddNormalBlock(Text.Substring(NormalTextBeginPos, Text.Length - NormalTextBeginPos));
        }

        private IHighlightEntry IsEntryMatch(string Text, IHighlighter Highlighter, StringComparison Comparison)
        {
            foreach (IHighlightEntry Entry in Highlighter.Highlights)
            {
                // Empty phrases are skipped, because a zero-length match would add -1 to i and the
                // loop would never advance.
                if (!string.IsNullOrEmpty(Entry.HighlightPhrase.Value) &&
                    Text.StartsWith(Entry.HighlightPhrase.Value, Comparison))
                    return Entry;
            }
            return null;
        }

        private void AddNormalBlock(string Text)
        {
            m_Highlights.Add(new HighlightBlock(Text, null));
        }

        private void AddHighlightBlock(string Text, Brush HighlightBrush)
        {
            m_Highlights.Add(new HighlightBlock(Text, HighlightBrush));
        }
    }
}
