/*
 * Disposable tracker raising keyboard focus changes and holding the last focused element weakly.
 */
using System;
using System.Windows.Input;

namespace LibCsBaseControls
{
    public interface IKeyboardFocusTracker : IDisposable
    {
        event EventHandler<KeyboardFocusChangedEventArgs> KeyboardFocusChanged;
        WeakReference LastFocusedElement { get; }
    }
}
