/*
 * Filters each key event before the navigation handlers see it, and defining LogKeyboardInput here
 * keeps this file's TraceKeyboardInput calls in the build. Key-down and key-up both first update
 * the shared Chord, which tracks pressed keys. They then ask TriggeredStrategy, then
 * DeniedStrategy, and the first one that blocks decides the result. If neither blocks, the event
 * is Allowed. SetTriggeredState lets the caller start repeat rejection after a non-repeatable
 * trigger has fired. When the WPF application is deactivated, the chord and the denied state are
 * reset.
 */
#define LogKeyboardInput

using System;
using System.Windows;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.impl
{
    /// <summary>
    /// провести фильтрацию событий Keyboard, для:
    /// - отключения перепосылки осатльным
    /// - tunnel up repeated events
    /// </summary>
    internal class KeyboardEventsPreprocessor : IKeyboardEventsPreprocessor, IDisposable
    {
        /// <summary>
        /// Both strategies hold this same instance, so every handler method must update m_Chord
        /// before it consults them.
        /// </summary>
        private readonly DeniedStrategy m_DeniedStrategy;
        private readonly TriggeredStrategy m_TriggeredStrategy;
        private readonly Chord m_Chord;
        private readonly ILog m_Log;

        /// <summary>
        /// Builds the chord and both strategies around one Chord, each with its own log derived
        /// from the given one.
        /// </summary>
        public KeyboardEventsPreprocessor(ILog Log)
        {
            m_Log = Log;
            m_Chord = new Chord(Log.DuplicateAdd("ChordState"));
            // The default key-state source, which SetKeyboardState can replace later.
            m_Chord.SetKeyStateWrapper(new GetKeyStateWrapper());
            m_TriggeredStrategy = new TriggeredStrategy(m_Chord, Log.DuplicateAdd("TriggeredStrategy"));
            m_DeniedStrategy = new DeniedStrategy(m_Chord, Log.DuplicateAdd("DeniedStrategy"));
            // Application.Current is null when no WPF application is running, and then no
            // deactivation reset is ever hooked up.
            if (Application.Current != null)
            {
                Application.Current.Deactivated += OnApplicationDeactivated;
            }
        }

        /// <summary>
        /// Detaches the deactivation handler that the constructor attached, again only when an
        /// application exists.
        /// </summary>
        public void Dispose()
        {
            if (Application.Current != null)
            {
                Application.Current.Deactivated -= OnApplicationDeactivated;
            }
        }

        /// <summary>
        /// определить разрешено ли событию выполняться
        /// запрещены:
        ///   автоповторы переключения между окнами
        ///   
        /// 1) Нельзя нажимать одновременно ALT+P и ALT+N!
        /// А из кода можно!
        /// 
        /// 2) исключить перепосылку нажатий в другие окна? ?
        /// но тогда в модальных окнах не работают кнопки, ибо MessageHost перертирует ввод
        /// </summary>
        public PreprocessResult IsAllowedToHandleKeyDownEvent(KeyboardEventArgs Args)
        {
            // The press is recorded first so that both strategies see a chord that already
            // includes this key.
            m_Chord.KeyPressed(Args);
            m_TriggeredStrategy.ProcessKeyDownEvent(Args);
            // The triggered check wins: when it blocks, DeniedStrategy.ProcessKeyDownEvent is not
            // called for this event at all.
            if (m_TriggeredStrategy.IsTriggered())
            {
                if (m_Log.IsTrace())
                {
                    m_Log.TraceKeyboardInput("IsAllowedToHandleKeyDownEvent() - FALSE by m_TriggeredStrategy.");
                }
                return PreprocessResult.Triggered();
            }

            m_DeniedStrategy.ProcessKeyDownEvent(Args);
            if (m_DeniedStrategy.IsDenied())
            {
                if (m_Log.IsTrace())
                {
                    m_Log.TraceKeyboardInput("IsAllowedToHandleKeyDownEvent() - FALSE by DeniedStrategy.");
                }
                return PreprocessResult.Denied();
            }

            if (m_Log.IsTrace())
            {
                m_Log.TraceKeyboardInput("IsAllowedToHandleKeyDownEvent() - TRUE");
            }
            return PreprocessResult.Allowed();
        }

        /// <summary>
        /// Mirrors the key-down path, but the chord drops the released key first, so
        /// TriggeredStrategy can see whether any non-modifier key is still held.
        /// </summary>
        public PreprocessResult IsAllowedToHandleKeyUpEvent(KeyboardEventArgs Args)
        {
            m_Chord.KeyReleased(Args);
            m_TriggeredStrategy.ProcessKeyUpEvent(Args);
            // This is checked after ProcessKeyUpEvent, so the release that clears the flag is
            // itself reported as allowed or denied, not as triggered.
            if (m_TriggeredStrategy.IsTriggered())
            {
                if (m_Log.IsTrace())
                {
                    m_Log.TraceKeyboardInput("IsAllowedToHandleKeyUpEvent() - FALSE by m_TriggeredStrategy.");
                }
                return PreprocessResult.Triggered();
            }

            m_DeniedStrategy.ProcessKeyUpEvent(Args);
            if (m_DeniedStrategy.IsDenied())
            {
                if (m_Log.IsTrace())
                {
                    m_Log.TraceKeyboardInput("IsAllowedToHandleKeyUpEvent() - FALSE by DeniedStrategy");
                }
                return PreprocessResult.Denied();
            }

            if (m_Log.IsTrace())
            {
                m_Log.TraceKeyboardInput("IsAllowedToHandleKeyUpEvent() - TRUE");
            }
            return PreprocessResult.Allowed();
        }

        /// <summary>
        /// Called by the owner after a trigger that forbids repeats has run; from then on,
        /// key-downs come back as Triggered until a key-up leaves no non-modifier key pressed.
        /// </summary>
        public void SetTriggeredState()
        {
            if (m_Log.IsTrace())
            {
                m_Log.TraceKeyboardInput("SetTriggeredState()");
            }
            m_TriggeredStrategy.StartTriggered();
        }

        /// <summary>
        /// Replaces the key-state source the chord uses, for example with a different
        /// IGetKeyStateWrapper than the one the constructor installed.
        /// </summary>
        public void SetKeyboardState(IGetKeyStateWrapper GetKeyStateWrapper)
        {
            m_Chord.SetKeyStateWrapper(GetKeyStateWrapper);
        }

        /// <summary>
        /// Keys released while another application has focus never reach this class, so the tracked
        /// state is dropped on deactivation.
        /// </summary>
        private void OnApplicationDeactivated(object Sender, EventArgs EventArgs)
        {
            ResetState();
            if (m_Log.IsTrace())
            {
                m_Log.Trace("Application deactivated - buttons state reset");
            }
        }

        /// <summary>
        /// Only the chord and DeniedStrategy are cleared; the TriggeredStrategy flag is left as it
        /// is and is only cleared by a later key-up.
        /// </summary>
        private void ResetState()
        {
            m_Chord.Reset();
            m_DeniedStrategy.Reset();
        }
        
    }
}
