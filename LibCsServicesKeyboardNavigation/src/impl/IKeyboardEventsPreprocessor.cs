/*
 * Decides, for each WPF keyboard event, whether key down and key up handling is allowed, and lets
 * outside code switch it into a triggered state.
 */
using System;
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl
{
    internal interface IKeyboardEventsPreprocessor
            : IDisposable
    {
        PreprocessResult IsAllowedToHandleKeyDownEvent(
                KeyboardEventArgs Args
        );

        PreprocessResult IsAllowedToHandleKeyUpEvent(
                KeyboardEventArgs Args
        );

        /// <summary> External event handler may request alt key handling. </summary>
        void SetTriggeredState();
    }

    /// <summary>
    /// Unknown comes first, so it is the default value of this enum.
    /// </summary>
    public enum PreprocessResultKinds
    {
        Unknown,
        Allowed,
        Denied,
        Triggered
    }
}
