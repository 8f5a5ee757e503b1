/*
 * Holds one sourcer's message pattern and enabled switch, and compiles the pattern into a Regex on
 * first use. SetPattern clears the cached Regex under the same lock the getter uses, so the next
 * read builds it from the new pattern.
 */
using System;
using System.Text.RegularExpressions;
using CoreCli;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    internal class MessageTextFilter : IMessageTextFilter
    {
        private readonly EditableValue<string> m_Pattern = new EditableValue<string>();
        private readonly EditableValue<bool> m_IsEnabled = new EditableValue<bool>(true);
        private Regex m_Regex;

        private readonly Object m_Lock = new Object();

        public MessageTextFilter(ISourcer Sourcer, string Pattern, bool Enabled)
        {
            this.Sourcer = Sourcer;
            SetPattern(Pattern);
            SetIsEnabled(Enabled);
        }

        public ISourcer Sourcer { get; private set; }

        public IValue<string> Pattern
        {
            get { return m_Pattern; }
        }

        public IValue<bool> IsEnabled
        {
            get { return m_IsEnabled; }
        }

        public Regex Regex
        {
            get
            {
                lock (m_Lock)
                {
                    if (m_Regex != null)
                    {
                        return m_Regex;
                    }
                    // If Regex rejects the pattern, including a null one, m_Regex stays null. The
                    // getter then tries again on every read, and callers treat null as no filter.
                    try
                    {
                        m_Regex = new Regex(m_Pattern.Value);
                    }
                    catch
                    {
                    }
                    return m_Regex;
                }
            }
        }

        public Result SetPattern(string Pattern)
        {
            lock (m_Lock)
            {
                m_Pattern.Value = Pattern;
                // Drops the compiled Regex so that a stale pattern is never matched after a
                // change.
                m_Regex = null;
                return Result.OkResult;
            }
        }

        public Result SetIsEnabled(bool IsEnabled)
        {
            // Not under m_Lock, because the switch is independent of the compiled Regex.
            m_IsEnabled.Value = IsEnabled;
            return Result.OkResult;
        }
    }
}
