/*
 * Keeps one flag that blocks repeated key-downs after a non-repeatable trigger has fired.
 * StartTriggered sets it, key-downs leave it unchanged, and a key-up clears it once the chord
 * holds no non-modifier key. For example, when Alt+N is held, repeats stay blocked until N is
 * released, even while Alt is still held.
 */
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.impl
{
    /// <summary>
    /// данная стратегия предотвращает появление нескольких одинаковых окон
    /// если пользователь долго держит клавишу (или набор клавиш) 
    /// </summary>
    internal class TriggeredStrategy
    {
        private readonly Chord m_Chord;
        private readonly ILog m_Log;
        /// <summary>
        /// Set only by StartTriggered and cleared only in ProcessKeyUpEvent.
        /// </summary>
        private bool m_IsTriggered;

        public TriggeredStrategy(Chord Chord, ILog Log)
        {
            m_Chord = Chord;
            m_Log = Log;
        }

        public void StartTriggered()
        {
            if (m_Log.IsTrace())
            {
                m_Log.Trace("StartRejecting()");
            }
            m_IsTriggered = true;
        }

        public bool IsTriggered()
        {
            return m_IsTriggered;
        }

        /// <summary>
        /// Empty: a key-down never changes the flag, so holding a key keeps rejecting its repeats.
        /// </summary>
        public void ProcessKeyDownEvent(KeyboardEventArgs Args)
        {
            
        }

        public void ProcessKeyUpEvent(KeyboardEventArgs Args)
        {
            if (!m_IsTriggered)
            {
                return;
            }
            
            // Counts on the chord already having dropped the released key, which
            // KeyboardEventsPreprocessor does before calling this method.
            if (m_Chord.PressedNonModifiers().Count == 0)
            {
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("ProcessKeyUpEvent() - No non-modifiers pressed. IsTriggered reset.");
                }
                m_IsTriggered = false;
            }
        }
    }
}
